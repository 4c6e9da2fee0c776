using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace valbeNex.Tests
{
    /// <summary>
    /// A temporary working folder laid out like the program's own (settings/ from src/settings,
    /// temp/, statistics/, downloads/, images/), made the current directory while a test runs.
    /// </summary>
    public class WorkFolder : IDisposable
    {
        private readonly string oldDirectory;
        public readonly string Path;

        public WorkFolder()
        {
            oldDirectory = Environment.CurrentDirectory;
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "valbeNex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
            foreach (string folder in new[] { "settings", "temp", "statistics", "downloads", "images" })
                Directory.CreateDirectory(System.IO.Path.Combine(Path, folder));
            foreach (string file in Directory.GetFiles(SourceFolder("settings")))
                System.IO.File.Copy(file, System.IO.Path.Combine(Path, "settings", System.IO.Path.GetFileName(file)));
            Environment.CurrentDirectory = Path;
        }

        /// <summary>A folder of the checkout, found upwards from the test assembly.</summary>
        public static string SourceFolder(string name)
        {
            string dir = System.IO.Path.GetDirectoryName(new Uri(typeof(WorkFolder).Assembly.CodeBase).LocalPath);
            while (dir != null && !Directory.Exists(System.IO.Path.Combine(dir, "src", name)) && !Directory.Exists(System.IO.Path.Combine(dir, name)))
                dir = System.IO.Path.GetDirectoryName(dir);
            if (dir == null) throw new DirectoryNotFoundException(name);
            string inSrc = System.IO.Path.Combine(dir, "src", name);
            return Directory.Exists(inSrc) ? inSrc : System.IO.Path.Combine(dir, name);
        }

        public string File(string relative)
        {
            return System.IO.Path.Combine(Path, relative);
        }

        public void Dispose()
        {
            // Windows a test left open (alerts, dialogs) would lie over the next test's window.
            foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                open.Dispose();
            Environment.CurrentDirectory = oldDirectory;
            try { Directory.Delete(Path, true); } catch (IOException) { }
        }
    }

    /// <summary>Reaches the program's private members the way the designer code wires them.</summary>
    public static class Priv
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object obj, string name)
        {
            FieldInfo f = obj.GetType().GetField(name, All);
            if (f != null) return (T)f.GetValue(obj);
            return (T)obj.GetType().GetProperty(name, All).GetValue(obj, null);
        }

        public static void Set(object obj, string name, object value)
        {
            obj.GetType().GetField(name, All).SetValue(obj, value);
        }

        public static object Call(object obj, string name, params object[] args)
        {
            foreach (MethodInfo m in obj.GetType().GetMethods(All))
                if (m.Name == name && m.GetParameters().Length == args.Length)
                    return m.Invoke(obj, args);
            throw new MissingMethodException(obj.GetType().Name, name);
        }

        /// <summary>Runs an event handler as the designer wires it: (sender, EventArgs.Empty).</summary>
        public static void Click(object obj, string handler)
        {
            Call(obj, handler, obj, EventArgs.Empty);
        }

        /// <summary>Lets queued window messages run.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }
    }
}
