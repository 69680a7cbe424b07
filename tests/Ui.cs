using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using brivilor;
using Model;
using Xunit;

// The forms share the thread-bound Windows Forms state and the program's settings file.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Reaches the forms' own handlers and fields, as their events and designers do.</summary>
    internal static class Ui
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethods(All).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, All).GetValue(target);
        }

        /// <summary>The main window with a saved file of the given components opened.</summary>
        public static FormMain Open(params 构件[] components)
        {
            var fileName = System.IO.Path.GetTempFileName();
            HtFile.Save(new HtFile { Components = components.ToList() }, fileName);
            var form = new FormMain();
            Call(form, "OpenFile", fileName);
            return form;
        }

        /// <summary>A component numbered i of ten areas read at 40 with carbonation 1.0.</summary>
        public static 构件 Comp(int i, string name, string type = "柱")
        {
            var comp = CurveTests.Comp("统一泵送", "水平0", "侧面", 10, CurveTests.Area("40", "1.0"));
            comp.序号 = i.ToString("D3");
            comp.构件名称 = comp.构件编号 = name;
            comp.构件类型 = type;
            return comp;
        }

        /// <summary>Answers every dialog that opens with the result, after handing it to seen, until stopped.</summary>
        public static System.Windows.Forms.Timer Answer(DialogResult result, Action<Form> seen = null)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    seen?.Invoke(f);
                    f.DialogResult = result;
                    return;
                }
            };
            timer.Start();
            return timer;
        }

        public static List<构件> Components(FormMain form)
        {
            return Get<HtFile>(form, "HtFile").Components;
        }
    }
}
