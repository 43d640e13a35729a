// Stand-in of the host program's ICSharpCode.Core (SharpDevelop): commands, the add-in tree read from
// the *.addin files of the AddIns folder (Import, Path and their codons) and the message service.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace ICSharpCode.Core
{
    public interface ICommand
    {
        object Owner { get; set; }
        void Run();
    }

    public abstract class AbstractCommand : ICommand
    {
        object owner;

        public virtual object Owner
        {
            get { return owner; }
            set { owner = value; OnOwnerChanged(EventArgs.Empty); }
        }

        public abstract void Run();

        protected virtual void OnOwnerChanged(EventArgs e)
        {
        }
    }

    public abstract class AbstractMenuCommand : AbstractCommand
    {
    }

    public abstract class AbstractTextBoxCommand : AbstractCommand
    {
        /// <summary>The text box the toolbar hosts for this command.</summary>
        public object TextBox { get; set; }
    }

    /// <summary>One element under a Path of an .addin file, with its attributes and nested codons.</summary>
    public class Codon
    {
        readonly Dictionary<string, string> properties = new Dictionary<string, string>();
        public string Name { get; private set; }
        public List<Codon> SubCodons { get; private set; }
        readonly List<Assembly> runtimes;

        internal Codon(XmlElement element, List<Assembly> runtimes)
        {
            Name = element.Name;
            this.runtimes = runtimes;
            foreach (XmlAttribute a in element.Attributes)
                properties[a.Name] = a.Value;
            SubCodons = element.ChildNodes.OfType<XmlElement>().Select(e => new Codon(e, runtimes)).ToList();
        }

        public string this[string key]
        {
            get { string v; return properties.TryGetValue(key, out v) ? v : ""; }
        }

        public string Id { get { return this["id"]; } }

        /// <summary>A new object of the codon's class, from the assemblies its add-in imports.</summary>
        public object CreateObject()
        {
            string name = this["class"];
            Type type = runtimes.Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
            if (type == null)
                throw new TypeLoadException("类 " + name + " 未找到");
            return Activator.CreateInstance(type, true);
        }
    }

    public static class AddInTree
    {
        static readonly Dictionary<string, List<Codon>> paths = new Dictionary<string, List<Codon>>();

        /// <summary>Reads every *.addin file of the folder, in name order; codons are appended per path.</summary>
        public static void Load(string addInDirectory)
        {
            paths.Clear();
            foreach (string file in Directory.GetFiles(addInDirectory, "*.addin").OrderBy(f => f, StringComparer.Ordinal))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                List<Assembly> runtimes = new List<Assembly>();
                foreach (XmlElement import in doc.SelectNodes("/AddIn/Runtime/Import"))
                    runtimes.Add(LoadAssembly(Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), import.GetAttribute("assembly")))));
                foreach (XmlElement path in doc.SelectNodes("/AddIn/Path"))
                {
                    string name = path.GetAttribute("name");
                    if (!paths.ContainsKey(name))
                        paths[name] = new List<Codon>();
                    paths[name].AddRange(path.ChildNodes.OfType<XmlElement>().Select(e => new Codon(e, runtimes)));
                }
            }
        }

        static Assembly LoadAssembly(string file)
        {
            string name = AssemblyName.GetAssemblyName(file).Name;
            return AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name) ?? Assembly.LoadFrom(file);
        }

        public static List<Codon> GetCodons(string path)
        {
            List<Codon> codons;
            return paths.TryGetValue(path, out codons) ? codons : new List<Codon>();
        }

        /// <summary>Builds a new object for every codon of the path on each call, as SharpDevelop does.</summary>
        public static List<T> BuildItems<T>(string path, object caller, bool throwOnNotFound)
        {
            if (!paths.ContainsKey(path) && throwOnNotFound)
                throw new InvalidOperationException("路径 " + path + " 不存在");
            return GetCodons(path).Select(c => c.CreateObject()).OfType<T>().ToList();
        }
    }

    public static class MessageService
    {
        public static void ShowException(Exception ex)
        {
            Console.Error.WriteLine(ex);
            MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
