using System;
using System.Windows.Forms;
using Model;

namespace brivilor
{
    /// <summary>
    /// 逐个编辑构件名称和构件编号，同时显示上一个和下一个构件
    /// </summary>
    public partial class FormNameInputter : Form
    {
        /// <summary>
        /// 构件的名称和编号
        /// </summary>
        public class Obj
        {
            public string 构件名称 { get; set; }
            public string 构件编号 { get; set; }

            public static implicit operator Obj(构件 c)
            {
                return c == null ? null : new Obj { 构件名称 = c.构件名称, 构件编号 = c.构件编号 };
            }
        }

        private readonly Func<Tuple<Obj, bool>> movePrevious;
        private readonly Func<Tuple<Obj, bool>> moveNext;
        private readonly Action<Obj, bool> modify;
        private Obj previous;
        private Obj next;

        /// <summary>
        /// The callbacks move the caller's current item one step and return the item beyond the
        /// new current one, with whether it exists; modify writes to the caller's current item.
        /// </summary>
        public FormNameInputter(Obj current, Obj previous, Obj next, Func<Tuple<Obj, bool>> movePrevious, Func<Tuple<Obj, bool>> moveNext, Action<Obj, bool> modify)
        {
            InitializeComponent();
            this.movePrevious = movePrevious;
            this.moveNext = moveNext;
            this.modify = modify;
            SetItems(previous, current, next);
            btnPrevious.Enabled = previous != null;
            btnNext.Enabled = next != null;
        }

        private void SetItems(Obj previous, Obj current, Obj next)
        {
            this.previous = previous;
            this.next = next;
            txtPrevName.Text = previous?.构件名称;
            txtPrevNo.Text = previous?.构件编号;
            txtName.Text = current.构件名称;
            txtNo.Text = current.构件编号;
            txtNextName.Text = next?.构件名称;
            txtNextNo.Text = next?.构件编号;
        }

        private Obj Edited()
        {
            return new Obj { 构件名称 = txtName.Text, 构件编号 = txtNo.Text };
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // The edit goes to the current item before the caller steps; the grid refresh waits
            // for OK.
            var edited = Edited();
            modify(edited, false);
            var beyond = movePrevious();
            SetItems(beyond.Item1, previous, edited);
            btnPrevious.Enabled = beyond.Item2;
            btnNext.Enabled = true;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            var edited = Edited();
            modify(edited, false);
            var beyond = moveNext();
            SetItems(edited, next, beyond.Item1);
            btnNext.Enabled = beyond.Item2;
            btnPrevious.Enabled = true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            modify(Edited(), true);
        }
    }
}
