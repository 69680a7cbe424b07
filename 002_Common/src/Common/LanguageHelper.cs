/*
 * Switches a Windows Forms window to another UI language while it runs. SetLanguage sets the
 * calling thread's UI culture. It then reapplies the designer resources for that culture to the
 * form, its context menus, its controls, its grid columns and its menu items, matching each one
 * recursively by its Name. Layout is suspended during this pass, and at the end the form is hidden
 * and shown again.
 */
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 多语言转换
    /// </summary>
    public static class LanguageHelper
    {
        /// <summary>
        /// 设置语言
        /// </summary>
        /// <param name="form"></param>
        /// <param name="languageName"></param>
        public static void SetLanguage(this Form form, string languageName)
        {
            // An unknown culture name throws here, before anything on the form changes. Only the
            // calling thread's culture is switched, and the ApplyResources calls below read it.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(languageName);//设置当前语言

            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            form.SuspendLayout();

            // "$this" is the key under which the designer stores the form's own resources.
            resources.ApplyResources(form, "$this");//获取Form类资源文件 应用于当前窗体
            ApplyCtrlResources(form, resources);//递归处理窗体，为控件应用语言
            form.ResumeLayout(false);
            form.PerformLayout();
            form.Hide();
            form.Show();
        }

        /// <summary>
        /// 获取资源并为当前控件应用语言
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="resources"></param>
        private static void ApplyCtrlResources(Control ctrl, ComponentResourceManager resources)
        {
            // Context menus are not part of Controls, so each one and its items are handled here
            // separately.
            var contextMenuStrip = ctrl.ContextMenuStrip;
            if (contextMenuStrip != null)
            {
                resources.ApplyResources(contextMenuStrip, contextMenuStrip.Name);

                foreach (var item in contextMenuStrip.Items)
                {
                    ApplyMenuResources((ToolStripItem)item, resources);
                }
            }

            // 某个容器中的控件
            foreach (Control c in ctrl.Controls)
            {
                // 如果是GridView控件 设置列标题
                var grid = c as DataGridView;
                if (grid != null)
                {
                    // DataGridView columns are not child controls, so their resources are applied
                    // by column name before the grid itself.
                    foreach (DataGridViewColumn col in grid.Columns)
                        resources.ApplyResources(col, col.Name);
                }

                resources.ApplyResources(c, c.Name);// 当前控件应用语言
                ApplyCtrlResources(c, resources);// 递归处理，自动为控件的子控件赋值    
            }
        }

        private static void ApplyMenuResources(ToolStripItem menuItem, ComponentResourceManager resources)
        {
            resources.ApplyResources(menuItem, menuItem.Name);

            // Only a ToolStripMenuItem has DropDownItems, so submenus are walked recursively from
            // here.
            var menu = menuItem as ToolStripMenuItem;
            if (menu != null)
            {
                resources.ApplyResources(menu, menu.Name);
                foreach (var item in menu.DropDownItems)
                {
                    ApplyMenuResources((ToolStripItem)item, resources);
                }
            }
        }
    }
}
