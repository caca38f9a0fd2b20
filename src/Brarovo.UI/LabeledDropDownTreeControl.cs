/*
 * Shows a button that opens a popup holding a caller-supplied tree list with checkable nodes, and
 * labels the button with the checked nodes. SetTreeList must run before anything refreshes the
 * text, because it creates the TreeLabelBuilder that RefreshButtonText reads. AllCheckedNames has
 * to be set before that call, since the builder receives its value then. Checking a node in the
 * "Checked" column checks or unchecks its whole subtree, and closing the popup rebuilds the
 * caption and tooltip. Changed is raised by user toggles of the filter check box and by node
 * changes in the tree.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    public class LabeledDropDownTreeControl : DevExpress.XtraEditors.XtraUserControl,
        Brarovo.Framework.UI.Common.IChangeable
    {
        /// <summary>
        /// Set to true when the button opens the popup and cleared only in the Closed handler, so a
        /// second click closes the popup instead of reopening it.
        /// </summary>
        private bool isOpen;
        private string allCheckedNames = Resources.LabeledDropDownTreeControlAll;
        /// <summary>
        /// Отображать ли по нажатию на кнопку имена выбранных элементов
        /// </summary>
        private bool bindTextOnChoose = true;

        [Localizable(true)]
        public string AllCheckedNames
        {
            get { return allCheckedNames; }
            set { allCheckedNames = value; }
        }

        /// <summary>
        /// Древовидный список, внутри которого расположена вся функциональность
        /// </summary>
        public DevExpress.XtraTreeList.TreeList TreeList
        {
            get { return treeList; }
        }

        private DevExpress.XtraTreeList.TreeList treeList;

        private TreeLabelBuilder labBuilder;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton buttonName;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit;
        private DevExpress.XtraEditors.PopupContainerControl popupControl;
        private DevExpress.XtraEditors.PanelControl panelCheck;
        private DevExpress.XtraEditors.CheckEdit checkFilter;
        private DevExpress.XtraEditors.PanelControl panelControl2;


        /// <summary>
        /// Показывать ли чекер "использовать фильтр" 
        /// </summary>
        public bool ShowChecker
        {
            get { return panelCheck.Visible; }
            set { panelCheck.Visible = value; }
        }

        /// <summary>
        /// Использовать ли фильтр
        /// </summary>
        public bool UseFilter
        {
            get { return checkFilter.Checked; }
            set
            {
                // The handler is detached so that setting the value from code syncs the button
                // without raising Changed; only user clicks notify listeners.
                checkFilter.CheckedChanged -= this.checkFilter_CheckedChanged;
                checkFilter.Checked = value;
                buttonName.Enabled = checkFilter.Checked;
                checkFilter.CheckedChanged += this.checkFilter_CheckedChanged;
            }
        }

        /// <summary>
        /// Имя чекера "использовать фильтр" 
        /// </summary>
        [Localizable(true)]
        public string TextName
        {
            get { return checkFilter.Text; }
            set
            {
                checkFilter.Text = value;
                // With label binding off, the button shows this fixed name; RefreshButtonText
                // later passes it to the label builder as well.
                if (!this.BindTextOnChoose)
                {
                    buttonName.Text = value;
                }
            }
        }

        public bool BindTextOnChoose
        {
            get { return bindTextOnChoose; }
            set { bindTextOnChoose = value; }
        }

        /// <summary>
        /// Метод инициализирует компонент
        /// </summary>
        public LabeledDropDownTreeControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Метод установки древовидного списка
        /// </summary>
        /// <param name="treeList"></param>
        public void SetTreeList(TreeList treeList)
        {
            this.treeList = treeList;

            // CellValueChanging fires while the check is still being edited, so the subtree is
            // updated before the editor commits the value.
            treeList.CellValueChanging += this.treeList_CellValueChanging;

            this.treeList.Dock = DockStyle.Fill;
            popupControl.Controls.Add(this.treeList);

            // The builder receives the current AllCheckedNames string; later changes to the
            // property do not reach it.
            labBuilder = new TreeLabelBuilder(this.treeList, AllCheckedNames);

            this.RefreshButtonText();

            if (treeList != null)
            {
                // Forwards each node change in the tree as Changed, the same event the filter
                // check box raises.
                treeList.NodeChanged +=
                    (sender, args) =>
                        {
                            if (Changed != null)
                            {
                                Changed(this, new EventArgs());
                            }
                        };
            }
            
        }

        /// <summary>
        /// Метод вызова функционала по проставлению галочек
        /// </summary>
        private void treeList_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only the check column triggers propagation. e.Value is cast to bool, so that column
            // must hold booleans. RefreshDataSource redraws the records that were changed in code.
            if (e.Column.FieldName == "Checked")
            {
                ProcessCheck(e.Node, (bool)e.Value);
                treeList.RefreshDataSource();
            }
        }

        /// <summary>
        /// Метод проставления галочек
        /// </summary>
        private void ProcessCheck(TreeListNode checkedNode, bool check)
        {
            // Walks depth-first: each child's record takes the same value, and children that have
            // nodes of their own are processed in turn. Example: checking A, with child B and
            // grandchild C, sets A, then B, then calls itself on B, which sets B again and then C.
            // A node without a data record ends the call at that node.
            var record = (BaseTreeRecord)treeList.GetDataRecordByNode(checkedNode);
            if (record == null)
            {
                return;
            }

            // Отмечаем текущий выбранный
            record.Checked = check;

            // Отмечаем всех детей
            foreach (TreeListNode node in checkedNode.Nodes)
            {
                var rec = (BaseTreeRecord)treeList.GetDataRecordByNode(node);
                rec.Checked = check;

                if (node.Nodes.Count > 0)
                {
                    ProcessCheck(node, rec.Checked);
                }
            }
        }

        /// <summary>
        /// Метод вызова окна по нажатию на кнопку
        /// </summary>
        private void buttonName_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while the filter box leaves the button disabled.
            if (!buttonName.Enabled)
                return;

            if (!isOpen)
            {
                popupContainerEdit.ShowPopup();
                isOpen = true;
            }
            else
            {
                popupContainerEdit.ClosePopup();
            }
        }

        /// <summary>
        /// Метод перепроставления слова кнопки в соответствии с выбранными галочками
        /// </summary>
        public void RefreshButtonText()
        {
            // The tooltip always lists the checked nodes; the visible label is either the
            // builder's default wording or its label built with TextName.
            buttonName.ToolTip = labBuilder.GetCheckedNodesToolTip();
            if (BindTextOnChoose)
            {
                buttonName.Text = labBuilder.GetCheckedNodesLabel();
            }
            else
            {
                buttonName.Text = labBuilder.GetCheckedNodesLabel(TextName);                
            }
        }

        /// <summary>
        /// По закрытию древвидного списка заново проставляются слова кнопки
        /// </summary>
        private void popupContainerEdit_Closed(object sender, ClosedEventArgs e)
        {
            // Resets the toggle state so the next click opens the popup again, then rebuilds the
            // caption from the new checks.
            isOpen = false;
            RefreshButtonText();
        }

        /// <summary>
        /// Вызов события о том, что был нажат чекер <Использовать фильтр>
        /// </summary>
        public event EventHandler Changed;

        private void checkFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Path for user toggles: keeps the button's enabled state in step with the box and
            // passes the original event args on to Changed.
            buttonName.Enabled = checkFilter.Checked;
            if (Changed != null)
            {
                Changed(this, e);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabeledDropDownTreeControl));
            this.buttonName = new DevExpress.XtraEditors.SimpleButton();
            this.popupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.panelCheck = new DevExpress.XtraEditors.PanelControl();
            this.checkFilter = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCheck)).BeginInit();
            this.panelCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonName
            // 
            this.buttonName.Appearance.Options.UseTextOptions = true;
            this.buttonName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.buttonName, "buttonName");
            this.buttonName.Name = "buttonName";
            this.buttonName.Click += new System.EventHandler(this.buttonName_Click);
            // 
            // popupContainerEdit
            // 
            resources.ApplyResources(this.popupContainerEdit, "popupContainerEdit");
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("popupContainerEdit.Properties.Buttons"))))});
            this.popupContainerEdit.Properties.PopupControl = this.popupControl;
            this.popupContainerEdit.Properties.ShowPopupCloseButton = false;
            this.popupContainerEdit.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.popupContainerEdit_Closed);
            // 
            // popupControl
            // 
            resources.ApplyResources(this.popupControl, "popupControl");
            this.popupControl.Name = "popupControl";
            // 
            // panelCheck
            // 
            this.panelCheck.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelCheck.Appearance.BackColor")));
            this.panelCheck.Appearance.Options.UseBackColor = true;
            this.panelCheck.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCheck.Controls.Add(this.checkFilter);
            resources.ApplyResources(this.panelCheck, "panelCheck");
            this.panelCheck.Name = "panelCheck";
            // 
            // checkFilter
            // 
            resources.ApplyResources(this.checkFilter, "checkFilter");
            this.checkFilter.Name = "checkFilter";
            this.checkFilter.Properties.Caption = resources.GetString("checkFilter.Properties.Caption");
            this.checkFilter.CheckedChanged += new System.EventHandler(this.checkFilter_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.buttonName);
            this.panelControl2.Controls.Add(this.popupContainerEdit);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // LabeledDropDownTreeControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelCheck);
            this.Controls.Add(this.popupControl);
            this.Name = "LabeledDropDownTreeControl";
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCheck)).EndInit();
            this.panelCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
