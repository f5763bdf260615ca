/*
 * Builds the abstract base controller for a help quick-preview page that shows three read-only
 * wiki URL text boxes and a close image. The GET Index action copies its query arguments and, when
 * model storage is enabled, builds and prepares the model. It then checks credits and runs the
 * before-action meta action before calling IndexInternal. IndexInternal initializes the model,
 * which InitModelInternal loads from the help service through FillModel. It then builds the
 * element tree and renders the view. The element fields are created lazily behind null checks and
 * shared across the Initialize methods, so CleanElements must run before any of them can be
 * rebuilt.
 */
#pragma warning disable 1591

using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated {
    
    
    /// <summary>
    ///HelpManagerQuickPreviewController 的控制器基类
    ///</summary>
    public abstract class HelpManagerQuickPreviewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewModel> {
        
        /// <summary>
        /// Returned by AreaName; the literal values of the other constants are repeated directly by
        /// ControllerName and ViewName.
        /// </summary>
        private const string AREA_NAME = "Help";

        private const string CONTROLLER_NAME = "HelpManagerQuickPreview";

        private const string VIEW_NAME = "HelpManagerQuickPreview";

        /// <summary>
        /// Perspective handed unchanged to CreateModel, while Index converts a missing value to the
        /// enum value 0 before constructing its model.
        /// </summary>
        private System.Nullable<AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewPerspectiveEnum> _currentPerspective;

        // 声明ViewElements
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        /// <summary>
        /// Each element field stays null until its Initialize method creates it, and that method
        /// skips creation while the field is non-null, so each element is built once per controller
        /// until CleanElements resets it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _frmMainFormImgClose;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCustomerUrl;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSuppleirUrl;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtPublicUrl;

        /// <summary>
        /// Raw query arguments stored by Index before any model work, so derived code such as
        /// ProcessIndexBoundArguments can read them through the public properties below.
        /// </summary>
        private string _indexCustomerUrl;

        private string _indexSuppleirUrl;

        private string _indexPublicUrl;

        public override string ReleaseName {
            get {
                return "Community";
            }
        }

        /// <summary>
        ///控制器所在的区域名，用于ScreenCode的拼装
        ///</summary>
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }

        /// <summary>
        ///控制器名，用于ScreenCode的拼装
        ///</summary>
        public override string ControllerName {
            get {
                return "HelpManagerQuickPreview";
            }
        }

        /// <summary>
        ///页面名称
        ///</summary>
        public override string ViewName {
            get {
                return "HelpManagerQuickPreview";
            }
        }

        /// <summary>
        ///自动生成的ScreenCode
        ///</summary>
        public override string ScreenCode {
            get {
                return "Community.Help.HelpManagerQuickPreview";
            }
        }

        /// <summary>
        ///窗体的MasterPage
        ///</summary>
        protected override string MasterPageName {
            get {
                return "QuickPreview";
            }
        }

        /// <summary>
        /// Plain accessor over the value Index copied from the customerUrl argument; it is null
        /// until Index runs or the setter is used.
        /// </summary>
        public string IndexCustomerUrl {
            get {
                return _indexCustomerUrl;
            }
            set {
                _indexCustomerUrl = value;
            }
        }

        public string IndexSuppleirUrl {
            get {
                return _indexSuppleirUrl;
            }
            set {
                _indexSuppleirUrl = value;
            }
        }

        public string IndexPublicUrl {
            get {
                return _indexPublicUrl;
            }
            set {
                _indexPublicUrl = value;
            }
        }

        /// <summary>
        /// Created on first request and then reused, so entries added by callers persist for the
        /// controller's lifetime.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// Returns an empty list unless something has added to it, and always returns the same
        /// instance after the first call.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes() {
            if ((availableScreenCodes == null)) {
                availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// The form is assigned to _frmMainForm before any child is built because each child reads
        /// _frmMainForm as its ParentElement at construction. A child created earlier by a direct
        /// call would keep a null parent and would not be rebuilt here because of its own null
        /// guard. Each child's Initialize call must precede its Add, since Add uses the field that
        /// call sets. The Add order fixes the child order: close image, customer, suppleir, public.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if ((_frmMainForm == null)) {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null) {
                        Controller = this,
                        Id = "frmMainForm"};
                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormCloseElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormImgClose);
                this.InitializeCustomerUrlElement();
                this._frmMainForm.ChildElements.Add(this._txtCustomerUrl);
                this.InitializeSuppleirUrlElement();
                this._frmMainForm.ChildElements.Add(this._txtSuppleirUrl);
                this.InitializePublicUrlElement();
                this._frmMainForm.ChildElements.Add(this._txtPublicUrl);
                // 将Form绑定到ViewData中
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        /// The click trigger calls the JavaScript function closeQuickPreview on the parent window,
        /// so the page closes only when hosted by a parent that defines it.
        /// InsertThisLiteralAsFirstArgument is false, so the element itself is not passed as an
        /// argument. The image Source is resolved once through GenerateContentUrl at construction.
        /// </summary>
        public virtual void InitializeMainFormCloseElement() {
            if ((_frmMainFormImgClose == null)) {
                _frmMainFormImgClose = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null) {
                        Controller = this,
                        Id = "frmMainForm_imgClose",
                        CssClass = "QuickPreviewClose",
                        ParentElement = this._frmMainForm,
                        Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\quick_preview_close.png"))};
                // 处理触发事件
                this._frmMainFormImgClose.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "parent.closeQuickPreview",
                            InsertThisLiteralAsFirstArgument = false});
            }
        }

        public virtual void InitializeCustomerUrlElement() {
            if ((_txtCustomerUrl == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper customerUrlTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtCustomerUrl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Help.HelpManagerQuickPreview.txtCustomerUrl") {
                        Controller = this,
                        Id = "txtCustomerUrl",
                        Name = "txtCustomerUrl",
                        ValueNode = () => {
                            return Model.CustomerWikiUrl;},
                        IsEnabled = false,
                        ParentElement = this._frmMainForm,
                        HelpText = customerUrlTitle,
                        Title = customerUrlTitle,
                        Value = this.Model.CustomerWikiUrl};
                // Update the corresponding node
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier customerUrlIdentifier = null;
                // Initialize the identifier and fill the label
                customerUrlIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CustomerWikiUrl);
                // The identifier name matches the text box Id and Name, linking the model node to
                // this element.
                customerUrlIdentifier.Name = "txtCustomerUrl";
                // Storing the identifier on the model node gives the node a back reference to the
                // element it is shown in.
                this.Model.CustomerWikiUrl.NodeId = customerUrlIdentifier;
                // The label text is kept on the identifier, and the associated label below reuses
                // this same wrapper instance instead of copying it.
                customerUrlIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("URL for Customer Wiki");
                // The label is constructed with the same key string as the text box, so both
                // resolve against one entry.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel customerUrlAssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Help.HelpManagerQuickPreview.txtCustomerUrl") {
                        Id = "CustomerUrlLabel",
                        Controller = this,
                        Text = customerUrlIdentifier.Label};
                // Attaching the label here keeps it out of the form's ChildElements; it is
                // reachable only through the text box.
                this._txtCustomerUrl.AssociatedLabel = customerUrlAssociatedLabel;
            }
        }

        public virtual void InitializeSuppleirUrlElement() {
            if ((_txtSuppleirUrl == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper suppleirUrlTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtSuppleirUrl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Help.HelpManagerQuickPreview.txtSuppleirUrl") {
                        Controller = this,
                        Id = "txtSuppleirUrl",
                        Name = "txtSuppleirUrl",
                        ValueNode = () => {
                            return Model.SuppleirWikiUrl;},
                        IsEnabled = false,
                        ParentElement = this._frmMainForm,
                        HelpText = suppleirUrlTitle,
                        Title = suppleirUrlTitle,
                        Value = this.Model.SuppleirWikiUrl};
                // Update the corresponding node
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier suppleirUrlIdentifier = null;
                // Initialize the identifier and fill the label
                suppleirUrlIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SuppleirWikiUrl);
                // Name matches the text box Id so the identifier points to this element.
                suppleirUrlIdentifier.Name = "txtSuppleirUrl";
                this.Model.SuppleirWikiUrl.NodeId = suppleirUrlIdentifier;
                // Shared wrapper: the associated label's Text is this same instance.
                suppleirUrlIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("URL for Suppleir Wiki");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel suppleirUrlAssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Help.HelpManagerQuickPreview.txtSuppleirUrl") {
                        Id = "SuppleirUrlLabel",
                        Controller = this,
                        Text = suppleirUrlIdentifier.Label};
                this._txtSuppleirUrl.AssociatedLabel = suppleirUrlAssociatedLabel;
            }
        }

        public virtual void InitializePublicUrlElement() {
            if ((_txtPublicUrl == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper publicUrlTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtPublicUrl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Help.HelpManagerQuickPreview.txtPublicUrl") {
                        Controller = this,
                        Id = "txtPublicUrl",
                        Name = "txtPublicUrl",
                        ValueNode = () => {
                            return Model.PublicWikiUrl;},
                        IsEnabled = false,
                        ParentElement = this._frmMainForm,
                        HelpText = publicUrlTitle,
                        Title = publicUrlTitle,
                        Value = this.Model.PublicWikiUrl};
                // Update the corresponding node
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier publicUrlIdentifier = null;
                // Initialize the identifier and fill the label
                publicUrlIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.PublicWikiUrl);
                // Name matches the text box Id so the identifier points to this element.
                publicUrlIdentifier.Name = "txtPublicUrl";
                this.Model.PublicWikiUrl.NodeId = publicUrlIdentifier;
                // Shared wrapper: the associated label's Text is this same instance.
                publicUrlIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("URL for Public Wiki");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel publicUrlAssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Help.HelpManagerQuickPreview.txtPublicUrl") {
                        Id = "PublicUrlLabel",
                        Controller = this,
                        Text = publicUrlIdentifier.Label};
                this._txtPublicUrl.AssociatedLabel = publicUrlAssociatedLabel;
            }
        }

        /// <summary>
        /// Base elements are built first and the form tree second, so the OnAfterInitializeElements
        /// hook runs only after every element of this page exists. Calling it again adds nothing,
        /// because the null guards keep the existing elements.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns null for every key and element here. It reads Model.CurrentPerspective, so Model
        /// must be non-null. Being virtual, it lets a derived controller return a value chosen by
        /// perspective.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> resultValue = null;
            AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewPerspectiveEnum placeHolderPerspective = this.Model.CurrentPerspective;
            return resultValue;
        }

        /// <summary>
        /// Returns null for every key and needs a non-null Model; it is virtual so a derived
        /// controller can supply perspective-specific help text.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> resultValue = null;
            AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewPerspectiveEnum placeHolderPerspective = this.Model.CurrentPerspective;
            return resultValue;
        }

        /// <summary>
        /// Returns null for every key and needs a non-null Model; it is virtual so a derived
        /// controller can supply perspective-specific tool tips.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> resultValue = null;
            AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewPerspectiveEnum placeHolderPerspective = this.Model.CurrentPerspective;
            return resultValue;
        }

        /// <summary>
        ///清除视图元素的引用
        ///</summary>
        protected virtual void CleanElements() {
            // After these resets the next InitializeElements call rebuilds the whole tree. The
            // ViewData entry and availableScreenCodes are left as they are.
            this._frmMainForm = null;
            this._frmMainFormImgClose = null;
            this._txtCustomerUrl = null;
            this._txtSuppleirUrl = null;
            this._txtPublicUrl = null;
        }

        /// <summary>
        /// Empty here. When model storage is enabled, Index calls it after
        /// InitializeModelAttributes and before ProcessIndexBoundArguments.
        /// </summary>
        protected override void SetModelDefaultValues() {
        }

        protected override void InitializeModelAttributes() {
        }

        /// <summary>
        /// Empty here; the page's text boxes are disabled, so no posted form data is copied into
        /// the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData) {
        }

        private void MainFormUpdateReferenceDataVersionNorm() {
        }

        private void MainFormExtensibleAttributesUpdate() {
        }

        /// <summary>
        ///创建模型
        ///</summary>
        protected override AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewModel CreateModel() {
            // Passes the nullable perspective through unchanged, unlike Index, which turns a
            // missing perspective into the enum value 0.
            return new AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewModel(AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewInitActionEnum.Index, this._currentPerspective);
        }

        /// <summary>
        /// Restricted to GET. The result stays an EmptyResult unless a view is rendered. For
        /// example, an Ajax request without enough credits gets an insufficient-credits message and
        /// an empty body.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(string customerUrl, string suppleirUrl, string publicUrl) {
            // 需要复制处理的参数
            this._indexCustomerUrl = customerUrl;
            // 需要复制处理的参数
            this._indexSuppleirUrl = suppleirUrl;
            // 需要复制处理的参数
            this._indexPublicUrl = publicUrl;
            // ----------判断是否存储Model----------
            if (this.ModelStorageEnabled) {
                // 调用InstanceInit的前置操作
                this.BeforeModelInstanciation();
                // 初始化Model
                this.Model = new AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewModel(AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewInitActionEnum.Index, ((AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewPerspectiveEnum)(this._currentPerspective.HasValue ? ((int)(this._currentPerspective.Value)) : ((System.Int32)(0)))));
                // 调用InstanceInit的后置操作
                this.AfterModelInstanciation();
                // 处理自定义特性的传接参
                this.InitializeModelAttributes();
                // 设置默认值
                this.SetModelDefaultValues();
                // Runs after defaults are set, so a derived override can apply the copied
                // customerUrl, suppleirUrl and publicUrl values without being overwritten by
                // SetModelDefaultValues.
                this.ProcessIndexBoundArguments();
                // ----------更新内部的ContextUrl----------
                this.UpdateCurrentContextUrl();
            }
            // Default result kept for Ajax requests on both failure branches.
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // ##########权限进行处理#######
            if (this.HasCreditsToPerformAction("HelpManagerQuickPreview.Index")) {
                // ##########BeforeActionMetaAction##########
                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    // 调用内部的IndexInternal方法
                    actionResult = this.IndexInternal();
                    // ##########AfterActionMetaAction##########
                    this.ExecuteAfterActionMetaAction("Index");
                    // ##########更新视图操作次数限制##########
                    if (this.IsActionSuccesful()) {
                        // A credit is recorded only when both meta actions ran and the action
                        // counts as successful. The key is ScreenCode plus the suffix, giving
                        // "Community.Help.HelpManagerQuickPreview.HelpManagerQuickPreview.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".HelpManagerQuickPreview.Index"), "HelpManagerQuickPreview", "Community");
                    }
                }
                else {
                    // ##########BeforeActionMetaAction异常############
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // ##########如果不是Ajax请求，则直接返回视图##########
                    if ((this.Request.IsAjaxRequest() == false)) {
                        // IndexInternal did not run on this branch, so the elements are built here
                        // before a regular request gets the view with its failure message.
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Adds the message even for Ajax requests, which then receive the empty result
                // without a rendered view.
                this.AddCreditsInsufficientMessage();
                // ##########如果不是Ajax请求，则直接返回视图##########
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            // Either the view, the EmptyResult default, or whatever IndexInternal returned.
            return actionResult;
        }

        /// <summary>
        /// Called only after the credit check and the before-action meta action both pass.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal() {
            // 初始化方法
            this.InitModel();
            // 初始化模型后检查，是否由于某些原因，直接返回一个ActionResult
            if (this.IsRequestBeingRedirected) {
                // When InitModel leads to a redirect, the element tree and view actions are
                // skipped and an empty result is returned.
                return new System.Web.Mvc.EmptyResult();
            }
            // 初始化模型后，直接填充视图
            if ((this.AvoidInitializingElements == false)) {
                // With AvoidInitializingElements set, the view is still rendered with the model
                // but without building the form tree or view actions.
                this.InitializeElements();
                // 初始化视图后，可根据权限添加Action，并绑定事件
                this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }

        protected virtual void ProcessIndexBoundArguments() {
        }

        /// <summary>
        /// The link contains only the perspective. The customerUrl, suppleirUrl and publicUrl
        /// arguments of Index are not carried over.
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append("Help/HelpManagerQuickPreview/Index");
            // AppendFormat writes the enum by name. For the Default perspective the result is
            // "Help/HelpManagerQuickPreview/Index?Perspective=Default". This needs a non-null
            // Model.
            result.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return result.ToString();
        }

        /// <summary>
        /// Returns null when Model is null or its InitAction is anything other than Index.
        /// </summary>
        protected override string GetHyperLink() {
            string initHyperLink = null;
            // 调用Init的URL
            if ((this.Model != null)) {
                if ((this.Model.InitAction == AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewInitActionEnum.Index)) {
                    initHyperLink = this.GetIndexHyperLink();
                }
            }
            return initHyperLink;
        }

        /// <summary>
        ///页面ID，用于请求服务器的上下文信息
        ///</summary>
        protected override string GetPageId() {
            // A null Model and a Model in the Default perspective yield the same id. Any other
            // perspective matches no case and yields null.
            string pageId = null;
            if ((this.Model != null)) {
                switch (this.Model.CurrentPerspective) {
                    case AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewPerspectiveEnum.Default:
                        pageId = "12003268";
                        break;
                }
            }
            else {
                pageId = "12003268";
            }
            return pageId;
        }

        /// <summary>
        ///获取包ID
        ///</summary>
        protected override string GetPackageId() {
            // Unlike GetPageId, a null Model yields null here, as does any perspective other than
            // Default.
            string packageId = null;
            if ((this.Model != null)) {
                switch (this.Model.CurrentPerspective) {
                    case AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewPerspectiveEnum.Default:
                        packageId = "help.12003268";
                        break;
                }
            }
            return packageId;
        }

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, leaving the model as
        /// constructed. The request carries the current user context and is filled before the call.
        /// The using block disposes the client before FillModel runs, so filling needs only the
        /// response. The page name is looked up after the fill.
        /// </summary>
        protected override void InitModelInternal() {
            if ((this.AvoidCallingInitTransaction == false)) {
                AlneDex.Services.Community.Contracts.Help.InitHelpManagerQuickPreviewModelResponseMessage initModelResponse = null;
                // 创建客户端
                using (AlneDex.Services.Community.Contracts.Help.HelpServiceClient helpMicroServiceClient = new AlneDex.Services.Community.Contracts.Help.HelpServiceClient()) {
                    // 创建请求消息
                    AlneDex.Services.Community.Contracts.Help.InitHelpManagerQuickPreviewModelRequestMessage initModelRequest = new AlneDex.Services.Community.Contracts.Help.InitHelpManagerQuickPreviewModelRequestMessage(this.CurrentUserContext);
                    // 填充要发送到服务器的数据
                    this.FillInitModelRequestMessage(initModelRequest);
                    // 获取Model
                    initModelResponse = helpMicroServiceClient.InitHelpManagerQuickPreviewModel(initModelRequest);
                }
                // 初始化Model的属性
                this.FillModel(initModelResponse);
                // 更新页面名称
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "HelpManagerQuickPreview"));
            }
        }

        /// <summary>
        /// Requires a non-null response; a null one throws at the first field check. A null field
        /// leaves that model node untouched, so the value set earlier is kept. A non-null field
        /// sets both Value and OriginalValue, so the two match right after loading.
        /// OnAfterFillModel runs after all three fields whatever their values.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Help.InitHelpManagerQuickPreviewModelResponseMessage resp) {
            if ((resp.CustomerWikiUrl != null)) {
                this.Model.CustomerWikiUrl.Value = resp.CustomerWikiUrl;
                this.Model.CustomerWikiUrl.OriginalValue = this.Model.CustomerWikiUrl.Value;
            }
            if ((resp.SuppleirWikiUrl != null)) {
                this.Model.SuppleirWikiUrl.Value = resp.SuppleirWikiUrl;
                this.Model.SuppleirWikiUrl.OriginalValue = this.Model.SuppleirWikiUrl.Value;
            }
            if ((resp.PublicWikiUrl != null)) {
                this.Model.PublicWikiUrl.Value = resp.PublicWikiUrl;
                this.Model.PublicWikiUrl.OriginalValue = this.Model.PublicWikiUrl.Value;
            }
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Called before the service call. It sets no request fields here, so the request carries
        /// only the user context given to its constructor. A derived controller can override it to
        /// add data.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Help.InitHelpManagerQuickPreviewModelRequestMessage req) {
            AlneDex.Mvc.Community.Help.Models.HelpManagerQuickPreviewInitActionEnum initAction = this.Model.InitAction;
        }
    }
}
#pragma warning restore 1591
