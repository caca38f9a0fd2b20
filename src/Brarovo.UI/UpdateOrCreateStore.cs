/*
 * Runs a dialog that edits an existing store or creates a new one. The constructors set up the
 * department chooser from the configuration, subscribe to user, role and store change events, and
 * load a working store into the editors through AssignStore and SetViewData. On save, ValidateData
 * runs first, then the editor values are written back into that store and sent through the store
 * service. After a successful save, the deleted checkbox is applied as a separate delete or
 * undelete call. Callers read CurrentStore once the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common.EntityActions;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Stores;
using Brarovo.UI.Properties;
using Brarovo.Framework.Common.EntityActions.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using Brarovo.GuiCommon.Auth;

namespace Brarovo.UI
{
	public class UpdateOrCreateStore : XtraForm
	{
        private readonly static log4net.ILog LOG = LogFactory.Instance.GetLogger(typeof(StoreControl));

        /// <summary>
        /// The store the dialog edits. It is never null after the parameterless constructor,
        /// because that constructor ends with AssignStore(null).
        /// </summary>
        private Brarovo.Data.Store currentStore;
        private bool isNewStore;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private Framework.UI.Common.BrarovoTextEdit teName;
        private Framework.UI.Common.BrarovoTextEdit teDescription;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit chEDeleted;
        private Common.Stores.StoreCommonPanel storeCommonPanel;
        private BrarovoCorporativeObjectsChooser dropDownDepartment;
        private System.Windows.Forms.Label labelDepartment;
        private BrarovoTextEdit textEditStoreCode;
        private System.Windows.Forms.Label labelStoreCode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BrarovoTextEdit textEditGln;
        private System.Windows.Forms.Label labelGln;

        /// <summary>
        /// Runs for both modes. The editors exist only after InitializeComponent, so the visibility
        /// and listener setup must follow it. Read-only handling and the deleted-checkbox handler
        /// are wired only in the Store overload.
        /// </summary>
        public UpdateOrCreateStore()
        {
            InitializeComponent();

            if(!VisualConfiguration.INSTANCE.IsChain)
            {
                //hide department selector if restoniz    
                labelDepartment.Visible = false;
                dropDownDepartment.Visible = false;
            }
            else
            {
                dropDownDepartment.AvailableTypes = new List<Type>() { typeof(DepartmentEntity) };
                dropDownDepartment.MultiCheck = false;
            }

            // The user and role events are forwarded only so the common panel can refresh. The
            // store event can also resync the deleted checkbox.
            EntityEventHelper.SubscribeEntityListener<User>(this, (user, eventType) =>
            {
                LOG.Debug("User updated: " + user + " event type: " + eventType);
                OnChangingUser(user, eventType);
            });
            EntityEventHelper.SubscribeEntityListener<Role>(this, (role, eventType) =>
            {
                LOG.Debug("Role updated: " + role + " event type: " + eventType);
                OnChangingRole(role, eventType);
            });
            EntityEventHelper.SubscribeEntityListener<Store>(this, (store, eventType) =>
            {
                LOG.Debug("Store updated: " + store + " event type: " + eventType);
                OnChangingStore(store, eventType);
            });

            AssignStore(null);
        }
        
        /// <summary>
        /// this() has already built a blank new store. A non-null argument replaces it, and null
        /// leaves the dialog in create mode, so currentStore.Deleted below is always readable.
        /// </summary>
        public UpdateOrCreateStore(Store store)
            :this() 
        {
            if(store != null)
                AssignStore(store);

            IsReadOnly = !Permission.CAN_EDIT_CONFIGURATION.IsAllowedForCurrentUser;
            chEDeleted.Visible = false;
            chEDeleted.Checked = currentStore.Deleted;
            // The handler is attached after Checked is set, so loading the initial value does not
            // run the removability check or show its error.
            chEDeleted.CheckedChanged += chEDeleted_CheckedChanged;

            //гашение полей если доступ глобально запрещен
            if(IsReadOnly)
            {
                teName.ReadOnly = teDescription.ReadOnly = textEditStoreCode.ReadOnly = textEditGln.ReadOnly = true;
                storeCommonPanel.ReadOnly = true;
                btnSave.Enabled = false;
            }
        }
            
        /// <summary>
        /// A get-only auto-property, so it can be assigned only in a constructor. It stays false
        /// when the form is built with the parameterless constructor.
        /// </summary>
        private bool IsReadOnly { get; }

        private void AssignStore(Store store)
        {
            if (store != null)
            {
                this.Text = Resources.UpdateOrCreateStoreFormCaptionUpdate + store.NameLocal;
                // The dialog keeps the object returned by Copy() rather than the caller's
                // instance, and it writes edits and saves that object.
                this.currentStore = store.Copy();
            }
            else
            {
                this.Text = Resources.UpdateOrCreateStoreFormCaptionCreate;
                DepartmentEntity department = null;
                // Outside RMS configurations a new store starts with no department. In chain mode
                // the user must then pick one in the chooser.
                if (VisualConfiguration.INSTANCE.IsRMS)
                {
                    department = CompanySetup.INSTANCE.Department;
                }
                this.currentStore = new Brarovo.Data.Store(GuidGenerator.Next(), new LocalizableValue(String.Empty), 
                    AccountType.INVENTORY_ASSETS, String.Empty, department);
                this.isNewStore = true;
            }
            SetViewData(currentStore);
        }

        private void SetViewData(Brarovo.Data.Store store)
        {
            teName.Text = store.NameLocal;
            teDescription.Text = store.Description;
            textEditStoreCode.Text = store.Code;
            textEditGln.Text = store.Gln;
            chEDeleted.Checked = store.Deleted;
            storeCommonPanel.SetData(store);

            // New stores skip this branch, so the chooser stays editable with nothing checked, and
            // ValidateData then forces a choice in chain mode.
            if (store.IsSavedEntity)
            {
                // Для сохраненного объекта блокируем контрол выбора отдела, т.к. перемещать объекты между отделами нельзя.
                dropDownDepartment.CheckDepartment(store.GetDepartmentEntity());
                dropDownDepartment.Properties.ReadOnly = true;
            }
        }

        private void OnChangingUser(User user, EntityEventType eventType)
        {
            //реагируем на изменения только на модификацию
            if (eventType == EntityEventType.MODIFIED)
            {
                storeCommonPanel.OnChangingUser();
            }
        }

        private void OnChangingRole(Role role, EntityEventType eventType)
        {
            //реагируем на изменения только на модификацию
            if (eventType == EntityEventType.MODIFIED)
            {
                storeCommonPanel.OnChangingRole();
            }
        }

	    /// <summary>
	    /// When this runs after the Store constructor, setting chEDeleted.Checked here fires
	    /// chEDeleted_CheckedChanged like a user click. The common panel refreshes for every event
	    /// type, not only on modification.
	    /// </summary>
	    private void OnChangingStore(Store store, EntityEventType eventType)
	    {
            //если изменился счет, обновляем его состояние в форме
	        if (eventType == EntityEventType.MODIFIED && store.Equals(currentStore))
	            chEDeleted.Checked = store.Deleted;

	        //обновляем таблицу дебет\кредит
	        storeCommonPanel.OnChangingStore();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
        
        /// <summary>
        /// The checks run in order and stop at the first failure, so only one message is shown. A
        /// name of only spaces fails the first check. The uniqueness check is given the untrimmed
        /// editor text.
        /// </summary>
        private bool ValidateData()
        {
            if (teName.Text.Trim() == "")
            {
                GuiUtil.ShowErrorMessage(this, Resources.UpdateOrCreateStoreValidationStoreNameEmpty);
                return false;
            }

            if (!ValidatorHelper.validateNameUniqueness(this.currentStore, "Name", teName.Text))
            {
                GuiUtil.ShowErrorMessage(this, Resources.UpdateOrCreateStoreValidationStoreNameNonUnique);
                return false;
            }

            // The department is required only in chain mode. The popup is opened so the user can
            // pick one straight away.
            if (VisualConfiguration.INSTANCE.IsChain && this.dropDownDepartment.FirstCheckedDepartmentEntity == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.UpdateOrCreateStoreValidationDepartmentIsNotSpecified);
                dropDownDepartment.ShowPopup();
                return false;
            }

            return true;
        }

        private void btnSave_Click(object sender, System.EventArgs e)
		{
            // Nothing is written into currentStore until validation passes, so a rejected save
            // leaves the store as it was loaded.
            if (!ValidateData()) return;

		    // Name and description are trimmed, but code and GLN are stored exactly as typed.
		    this.currentStore.Name = new LocalizableValue(teName.Text.Trim());
		    this.currentStore.Description = teDescription.Text.Trim();
            this.currentStore.Code = textEditStoreCode.Text;
		    this.currentStore.Gln = textEditGln.Text;
            // RMS always forces the company department, and chain mode takes the chooser's first
            // checked department. In other configurations NpeParent keeps whatever the store
            // already had.
            if (VisualConfiguration.INSTANCE.IsRMS)
            {
                this.currentStore.NpeParent = CompanySetup.INSTANCE.Department;
            }
            else
            {
                if (VisualConfiguration.INSTANCE.IsChain)
                {
                    this.currentStore.NpeParent = this.dropDownDepartment.FirstCheckedDepartmentEntity;
                }
            }

            var helper = new AsyncCallHelper<StoreInfo>();

            var saved = helper.Call(ServiceClientFactory.StoreService.SaveOrUpdateStoreInfo(new StoreInfo(currentStore)));

            // The deleted flag is not part of the saved info. currentStore.Deleted still holds the
            // loaded value, so comparing it with the checkbox picks the action. For example,
            // loaded false with the box checked calls DeleteStore, loaded true with the box
            // unchecked calls UnDeleteStore, and no change calls neither.
            if (saved)
            {
                if (chEDeleted.Checked && !currentStore.Deleted)
                {
                    StoreControl.DeleteStore(currentStore);
                }
                else if (!chEDeleted.Checked && currentStore.Deleted)
                {
                    StoreControl.UnDeleteStore(currentStore);
                }

                // Setting OK closes the modal dialog. When the save fails, the dialog stays open
                // with the user's input.
                DialogResult = DialogResult.OK;
            }
		}
                
        private void UpdateOrCreateStore_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so Escape reaches the form even while an
            // editor has focus.
            if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel; 
        }

        private void chEDeleted_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking the box is validated, and unchecking is always accepted. Resetting
            // Checked to false re-enters this handler, but with the box unchecked the condition
            // fails, so the handler does not recurse further.
            if (chEDeleted.Checked && !StoreControl.CanStoreBeRemoved(currentStore))
            {
                GuiUtil.ShowErrorMessage(this, Resources.UpdateOrCreateStoreValidationStoreIsInUse, Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
                chEDeleted.Checked = false;
            }
        }//chEDeleted_CheckedChanged

        /// <summary>
        /// This holds the edited store after OK. In create mode it carries the id that AssignStore
        /// generated.
        /// </summary>
        public Brarovo.Data.Store CurrentStore
        {
            get { return currentStore; }
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brarovo.UI.UpdateOrCreateStore));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chEDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.teName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.teDescription = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelDepartment = new System.Windows.Forms.Label();
            this.textEditStoreCode = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelStoreCode = new System.Windows.Forms.Label();
            this.storeCommonPanel = new Brarovo.UI.Common.Stores.StoreCommonPanel();
            this.dropDownDepartment = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textEditGln = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelGln = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chEDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStoreCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGln.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chEDeleted
            // 
            resources.ApplyResources(this.chEDeleted, "chEDeleted");
            this.chEDeleted.Name = "chEDeleted";
            this.chEDeleted.Properties.Appearance.Options.UseTextOptions = true;
            this.chEDeleted.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chEDeleted.Properties.Caption = resources.GetString("chEDeleted.Properties.Caption");
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // teName
            // 
            this.teName.AllowNegativNumber = true;
            this.teName.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.tableLayoutPanel1.SetColumnSpan(this.teName, 3);
            this.teName.DataType = Brarovo.Framework.UI.Common.DataType.String;
            resources.ApplyResources(this.teName, "teName");
            this.teName.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.teName.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.teName.Name = "teName";
            this.teName.Properties.AllowNegativNumber = true;
            this.teName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.teName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("teName.Properties.Appearance.BackColor")));
            this.teName.Properties.Appearance.Options.UseBackColor = true;
            this.teName.Properties.ClearValueOnProprtiesChange = false;
            this.teName.Properties.DataType = Brarovo.Framework.UI.Common.DataType.String;
            this.teName.Properties.ErrorCaption = resources.GetString("teName.Properties.ErrorCaption");
            this.teName.Properties.ErrorMessage = resources.GetString("teName.Properties.ErrorMessage");
            this.teName.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.teName.Properties.MaxLength = 100;
            this.teName.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.teName.Properties.SelectAllOnEnter = true;
            this.teName.SelectAllOnEnter = true;
            // 
            // teDescription
            // 
            this.teDescription.AllowNegativNumber = true;
            this.teDescription.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.tableLayoutPanel1.SetColumnSpan(this.teDescription, 3);
            this.teDescription.DataType = Brarovo.Framework.UI.Common.DataType.String;
            resources.ApplyResources(this.teDescription, "teDescription");
            this.teDescription.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.teDescription.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.teDescription.Name = "teDescription";
            this.teDescription.Properties.AllowNegativNumber = true;
            this.teDescription.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.teDescription.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("teDescription.Properties.Appearance.BackColor")));
            this.teDescription.Properties.Appearance.Options.UseBackColor = true;
            this.teDescription.Properties.ClearValueOnProprtiesChange = false;
            this.teDescription.Properties.DataType = Brarovo.Framework.UI.Common.DataType.String;
            this.teDescription.Properties.ErrorCaption = resources.GetString("teDescription.Properties.ErrorCaption");
            this.teDescription.Properties.ErrorMessage = resources.GetString("teDescription.Properties.ErrorMessage");
            this.teDescription.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.teDescription.Properties.MaxLength = 100;
            this.teDescription.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.teDescription.Properties.SelectAllOnEnter = true;
            this.teDescription.SelectAllOnEnter = true;
            // 
            // labelDepartment
            // 
            resources.ApplyResources(this.labelDepartment, "labelDepartment");
            this.labelDepartment.Name = "labelDepartment";
            // 
            // textEditStoreCode
            // 
            this.textEditStoreCode.AllowNegativNumber = true;
            this.textEditStoreCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.tableLayoutPanel1.SetColumnSpan(this.textEditStoreCode, 3);
            this.textEditStoreCode.DataType = Brarovo.Framework.UI.Common.DataType.String;
            resources.ApplyResources(this.textEditStoreCode, "textEditStoreCode");
            this.textEditStoreCode.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditStoreCode.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditStoreCode.Name = "textEditStoreCode";
            this.textEditStoreCode.Properties.AllowNegativNumber = true;
            this.textEditStoreCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditStoreCode.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditStoreCode.Properties.Appearance.BackColor")));
            this.textEditStoreCode.Properties.Appearance.Options.UseBackColor = true;
            this.textEditStoreCode.Properties.ClearValueOnProprtiesChange = false;
            this.textEditStoreCode.Properties.DataType = Brarovo.Framework.UI.Common.DataType.String;
            this.textEditStoreCode.Properties.ErrorCaption = resources.GetString("textEditStoreCode.Properties.ErrorCaption");
            this.textEditStoreCode.Properties.ErrorMessage = resources.GetString("textEditStoreCode.Properties.ErrorMessage");
            this.textEditStoreCode.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditStoreCode.Properties.MaxLength = 100;
            this.textEditStoreCode.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditStoreCode.Properties.SelectAllOnEnter = true;
            this.textEditStoreCode.SelectAllOnEnter = true;
            // 
            // labelStoreCode
            // 
            resources.ApplyResources(this.labelStoreCode, "labelStoreCode");
            this.labelStoreCode.Name = "labelStoreCode";
            // 
            // storeCommonPanel
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.storeCommonPanel, 4);
            resources.ApplyResources(this.storeCommonPanel, "storeCommonPanel");
            this.storeCommonPanel.Name = "storeCommonPanel";
            // 
            // dropDownDepartment
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.dropDownDepartment, 3);
            resources.ApplyResources(this.dropDownDepartment, "dropDownDepartment");
            this.dropDownDepartment.Name = "dropDownDepartment";
            this.dropDownDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCorporativeObjectsChooser1.Properties.Buttons"))))});
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.textEditGln, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.dropDownDepartment, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelDepartment, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.textEditStoreCode, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.teName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelStoreCode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.chEDeleted, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.teDescription, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.storeCommonPanel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelGln, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // textEditGln
            // 
            this.textEditGln.AllowNegativNumber = false;
            this.textEditGln.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.tableLayoutPanel1.SetColumnSpan(this.textEditGln, 3);
            this.textEditGln.DataType = Brarovo.Framework.UI.Common.DataType.String;
            resources.ApplyResources(this.textEditGln, "textEditGln");
            this.textEditGln.MaxDecimalValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.textEditGln.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditGln.Name = "textEditGln";
            this.textEditGln.Properties.AllowNegativNumber = false;
            this.textEditGln.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditGln.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditGln.Properties.Appearance.BackColor")));
            this.textEditGln.Properties.Appearance.Options.UseBackColor = true;
            this.textEditGln.Properties.ClearValueOnProprtiesChange = false;
            this.textEditGln.Properties.DataType = Brarovo.Framework.UI.Common.DataType.String;
            this.textEditGln.Properties.ErrorCaption = resources.GetString("textEditGln.Properties.ErrorCaption");
            this.textEditGln.Properties.ErrorMessage = resources.GetString("textEditGln.Properties.ErrorMessage");
            this.textEditGln.Properties.Mask.EditMask = resources.GetString("textEditGln.Properties.Mask.EditMask");
            this.textEditGln.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditGln.Properties.Mask.MaskType")));
            this.textEditGln.Properties.MaxDecimalValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.textEditGln.Properties.MaxLength = 100;
            this.textEditGln.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditGln.Properties.SelectAllOnEnter = true;
            this.textEditGln.SelectAllOnEnter = true;
            // 
            // labelGln
            // 
            resources.ApplyResources(this.labelGln, "labelGln");
            this.labelGln.Name = "labelGln";
            // 
            // UpdateOrCreateStore
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateOrCreateStore";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UpdateOrCreateStore_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chEDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStoreCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGln.Properties)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion
    }
}
