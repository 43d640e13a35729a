/*
 * Loads every shuxing row together with its jiedian rows from the data service and keeps them as
 * ShuXing objects, each holding a list of JieDian. The single instance is created when the type is
 * first used. Its constructor reads both tables ordered by sernum and matches child rows to each
 * parent by sid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;

namespace CyreRen
{
    /// <summary>
    /// 属性节点管理类和节点管理类
    /// </summary>
    class cShuxingJieDian
    {
        /// <summary>
        /// 获得当前类的实例
        /// </summary>
        public static readonly cShuxingJieDian Instance = new cShuxingJieDian();

        /// <summary>
        /// 存储 属性 列表的实例
        /// </summary>
        public List<ShuXing> lstShuxing = new List<ShuXing>();
        /// <summary>
        /// 构造函数
        /// </summary>
        private cShuxingJieDian()
        {
            DataSet dsShuxing = RalnoVan.PubData.EvraroService.GetAllDataInfoOrderBy("shuxing", "sernum");
            DataSet dsJiedian = RalnoVan.PubData.EvraroService.GetAllDataInfoOrderBy("jiedian","sernum");

            // If either query returns no SQL table, the list stays empty.
            if (dsJiedian != null && dsJiedian.Tables["SQL"] != null
                && dsShuxing != null && dsShuxing.Tables["SQL"] != null)
            {//查询数据库中的属性及其属性结点
                foreach (DataRow r in dsShuxing.Tables["SQL"].Rows)
                {
                    long sid = Convert.ToInt64(r["id"] + "");
                    // Prefixing '0' turns an empty value into 0 and leaves '12' as 12.
                    int sernum = Convert.ToInt32("0" + r["sernum"].ToString());
                    string name = r["名称"].ToString();
                    string value = r["路径"].ToString();
                    string idx = r["序号"].ToString();

                    ShuXing shuxing = new ShuXing(sid, sernum, name, value, idx);
                    //获取属性下结点
                    DataRow[] rinfo = dsJiedian.Tables["SQL"].Select("sid='" + sid.ToString() + "'");
                    //遍历并转换属性结点类型 加入属性实例中
                    foreach (DataRow a in rinfo)
                    {
                        long id = Convert.ToInt64(a["id"] + "");
                        string csid = sid.ToString();
                        int csernum = Convert.ToInt32("0" + a["sernum"].ToString());
                        string cname = a["名称"].ToString();
                        string cvalue = a["路径"].ToString();

                        JieDian jiedian = new JieDian(id, csid, csernum, cname, cvalue);
                        shuxing.lstJieDian.Add(jiedian);
                    }

                    lstShuxing.Add(shuxing);
                }
            }
        }
    }
}
