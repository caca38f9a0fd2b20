using Brarovo.UI.Common;

namespace Brarovo.UI
{
    public partial class LabeledStoreTreeControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabeledStoreTreeControl));
            this.panelCheck = new DevExpress.XtraEditors.PanelControl();
            this.checkFilter = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.buttonName = new DevExpress.XtraEditors.SimpleButton();
            this.cocStores = new BrarovoCorporativeObjectsChooser();
            ((System.ComponentModel.ISupportInitialize)(this.panelCheck)).BeginInit();
            this.panelCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cocStores.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCheck
            // 
            this.panelCheck.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelCheck.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.panelCheck, "panelCheck");
            this.panelCheck.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCheck.Controls.Add(this.checkFilter);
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
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.buttonName);
            this.panelControl2.Controls.Add(this.cocStores);
            this.panelControl2.Name = "panelControl2";
            // 
            // buttonName
            // 
            this.buttonName.Appearance.Options.UseTextOptions = true;
            this.buttonName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.buttonName, "buttonName");
            this.buttonName.Name = "buttonName";
            this.buttonName.Click += new System.EventHandler(this.buttonName_Click);
            // 
            // cocStores
            // 
            resources.ApplyResources(this.cocStores, "cocStores");
            this.cocStores.Name = "cocStores";
            this.cocStores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cocStores.Properties.Buttons"))))});
            this.cocStores.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.cocStores_Closed);
            // 
            // LabeledStoreTreeControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelCheck);
            this.Name = "LabeledStoreTreeControl";
            ((System.ComponentModel.ISupportInitialize)(this.panelCheck)).EndInit();
            this.panelCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cocStores.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.PanelControl panelCheck;
        private DevExpress.XtraEditors.CheckEdit checkFilter;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private BrarovoCorporativeObjectsChooser cocStores;
        private DevExpress.XtraEditors.SimpleButton buttonName;

        public event System.EventHandler OnRefresh;

        private string allCheckedNames = Brarovo.UI.Properties.Resources.LabeledStoreTreeControlAll;


        public LabeledStoreTreeControl()
        {
            this.InitializeComponent();

            if (this.DesignMode)
            {
                return;
            }

            if (VisualConfiguration.INSTANCE.IsChain)
            {
                this.cocStores.AvailableTypes = new System.Collections.Generic.List<System.Type>
                {
                    typeof (Brarovo.Data.Department),
                    typeof (Brarovo.Data.Store)
                };
            }
        }

        [System.ComponentModel.Localizable(true)]
        public string AllCheckedNames
        {
            get { return allCheckedNames; }
            set { allCheckedNames = value; }
        }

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
                checkFilter.CheckedChanged -= this.checkFilter_CheckedChanged;
                checkFilter.Checked = value;
                cocStores.Enabled = checkFilter.Checked;
                checkFilter.CheckedChanged += this.checkFilter_CheckedChanged;
            }
        }

        /// <summary>
        /// Имя чекера "использовать фильтр" 
        /// </summary>
        public string TextName
        {
            get { return checkFilter.Text; }
            set { checkFilter.Text = value; }
        }

        private void checkFilter_CheckedChanged(object sender, System.EventArgs e)
        {
            cocStores.Enabled = checkFilter.Checked;
            if (OnRefresh != null)
            {
                OnRefresh(this, System.EventArgs.Empty);
            }
        }

        public System.Collections.Generic.List<Brarovo.Data.Store> GetSelected()
        {
            var result = new System.Collections.Generic.List<Brarovo.Data.Store>();
            foreach (var item in cocStores.CheckedItems)
            {
                if (item.Store != null)
                    result.Add(item.Store);
            }
            return result;
        }

        public void SetSelected(System.Collections.Generic.List<Brarovo.Data.Store> stores)
        {
            cocStores.CheckItems(stores);
            this.UpdateText();
        }

        private void buttonName_Click(object sender, System.EventArgs e)
        {
            this.cocStores.ShowPopup();
        }

        private void cocStores_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            this.UpdateText();
        }

        private void UpdateText()
        {
            if (cocStores.CheckedItems.Length == 0)
            {
                buttonName.Text = this.allCheckedNames;
            }
            else
            {
                buttonName.Text = cocStores.Text;
            }

            buttonName.ToolTip = buttonName.Text;
        }
    }
}
