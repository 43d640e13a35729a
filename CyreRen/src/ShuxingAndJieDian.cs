/*
 * Plain data holders for ShuXing entries and the JieDian entries they own, sharing id, sernum,
 * code and name through ShuxingAndJieDian. Constructors only copy their arguments and set
 * isShuixing, true for ShuXing and false for JieDian, so either can be handled as the base type
 * and still be told apart. GridPropertyShow finds a ShuXing by code and offers the name of each
 * entry in lstJieDian as a drop-down option.
 */
using System.Collections.Generic;
using RalnoVan;

namespace CyreRen
{
    /// <summary>
    /// 属性节点
    /// </summary>
    class ShuxingAndJieDian
    {
        /// <summary>
        /// Set by the derived constructors; the parameterless base constructor leaves it false.
        /// </summary>
        public bool isShuixing = false;
        public long id = 0;
        public int sernum = 0;
        public string code = "";
        public string name = "";

        public ShuxingAndJieDian() { }

    }
    class JieDian : ShuxingAndJieDian
    {
        string sid = "";
        public static string database = "jiedian";
        /// <summary>
        /// 构造数据节点
        /// </summary>
        public JieDian(string sid, string code, string name)
        {
            this.sid = sid;
            this.code = code;
            this.name = name;
            this.isShuixing = false;
        }
        /// <summary>
        /// Takes name before code, unlike the three-argument constructor, and also sets id and
        /// sernum.
        /// </summary>
        public JieDian(long id, string sid, int sernum, string name, string code)
        {
            this.id = id;
            this.sernum = sernum;
            this.sid = sid;
            this.code = code;
            this.name = name;
            this.isShuixing = false;
        }
    }
    /// <summary>
    /// 属性类
    /// (属性值的属性)
    /// </summary>
    class ShuXing : ShuxingAndJieDian
    {
        public static string database="shuxing";
        public string xuhao = "";
        /// <summary>
        /// Starts empty and neither constructor fills it, so entries are added by the caller.
        /// </summary>
        public List<JieDian> lstJieDian = new List<JieDian>();
        /// <summary>
        /// 构造属性项
        /// </summary>
        public ShuXing(string code,string name)
        {
            this.code = code;
            this.name = name;
            this.isShuixing = true;
        }
        public ShuXing(long id, int sernum, string name, string code, string xuhao)
        {
            this.id = id;
            this.sernum = sernum;
            this.code = code;
            this.name = name;
            this.xuhao = xuhao;
            this.isShuixing = true;
        }
    }
}
