// 替代件（stand-in）：商业控件 DevExpress WinForms 编辑器（XtraEditors）的替代，只含 frmFileTimeOutApply 用到的类型与成员，建在 WinForms 控件上。
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        /// <summary>
        /// The kind argument is ignored in this stub, unlike DevExpress, where it sets which
        /// predefined button is shown.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// 编辑器属性（表格列的编辑器、编辑控件的 Properties）
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// 勾选编辑器：勾选/未勾选时写入数据的值
    /// </summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public string Caption { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>
    /// 查找编辑器：按 ValueMember 在 DataSource 中找到行，显示其 DisplayMember
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
    }

    public class TextEdit : TextBox
    {
        public RepositoryItem Properties { get; } = new RepositoryItem();
    }

    /// <summary>
    /// 勾选框：显示 Properties.Caption；点击不自行改变勾选，由 Click 处理设置 CheckState
    /// </summary>
    public class CheckEdit : CheckBox
    {
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            // In this stub, clicking does not change the check state by itself, unlike the
            // DevExpress CheckEdit, which toggles on click.
            AutoCheck = false;
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { }
        }
    }
}
