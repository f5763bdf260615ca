/*
 * Holds the editable data of a skin as a tree of value nodes, one per setting, on top of
 * MVCEntityModelBase. The constructor creates every node, registers it with AddChildNode and
 * attaches a SkinModelValidator, so every property is non-null once construction finishes. IsDirty
 * reports a change when the base flag or any node declared here is dirty. Clone builds a SkinModel
 * and copies each node's Value into it, keeping the source Id unless the caller asks for a new
 * one.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	/// <summary>
	/// The attribute lets serializers that honor it include every field below, so each node type
	/// held here must itself be serializable for that to succeed.
	/// </summary>
	[System.SerializableAttribute()]
	public abstract class SkinModelGenerated
		: MVCEntityModelBase
	{ 
        /// <summary>
        /// Each of the 36 backing fields holds one node object rather than a plain value; all of
        /// them stay null until the constructor assigns them, so nothing may read them earlier.
        /// </summary>
        private StringValueNode _code;
        private StringValueNode _name;
        private StringValueNode _description;
        private StringValueNode _logoFileId;
        private StringValueNode _logoImage;
        private StringValueNode _logoCropData;
        private StringValueNode _hCLogoFileId;
        private StringValueNode _hCLogoImage;
        private StringValueNode _hCLogoCropData;
        private MultiLanguageStringValueNode _hTMLLoginCode;
        private BooleanValueNode _standardMenu;
        private BooleanValueNode _standardFooter;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode _headerStyle;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode _headerLabelsStyle;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode _menuStyle;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode _iWantToStyle;
        private BooleanValueNode _isDeleted;
        private BooleanValueNode _isToHideFieldsetClientCertificate;
        private BooleanValueNode _isToShowRegisterButton;
        private StringValueNode _headerBackgroundColor;
        private StringValueNode _headerLabelsColor;
        private StringValueNode _menuBackgroundColor;
        private StringValueNode _menuItemsColor;
        private StringValueNode _iWantToBackgroundColor;
        private StringValueNode _iWantToColor;
        private StringValueNode _headerClockUTCColor;
        private StringValueNode _headerClockHoursColor;
        private StringValueNode _headerDetailBottomColor;
        private BooleanValueNode _dataLoaded;
        private BooleanValueNode _shouldIgnoreWaterfallSteps;
        private StringValueNode _extraQueryParams;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.PreOrPostLoginValueNode _preOrPostLogin;
        private BooleanValueNode _isLocked;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
        private Int64ValueNode _skinContactsSkinId;
        private StringValueNode _defaultLanguage;

        /// <summary>
        /// Every property in this class follows the same pattern: a virtual getter over its backing
        /// field and a protected setter. Outside code therefore changes a setting through the
        /// node's Value, not by swapping the node. A node assigned through a setter after
        /// construction is not passed to AddChildNode by this class.
        /// </summary>
        public virtual StringValueNode Code
        {
        	get { return _code; }
        	protected set { _code = value; }
        }

        public virtual StringValueNode Name
        {
        	get { return _name; }
        	protected set { _name = value; }
        }

        public virtual StringValueNode Description
        {
        	get { return _description; }
        	protected set { _description = value; }
        }

        public virtual StringValueNode LogoFileId
        {
        	get { return _logoFileId; }
        	protected set { _logoFileId = value; }
        }

        public virtual StringValueNode LogoImage
        {
        	get { return _logoImage; }
        	protected set { _logoImage = value; }
        }

        public virtual StringValueNode LogoCropData
        {
        	get { return _logoCropData; }
        	protected set { _logoCropData = value; }
        }

        public virtual StringValueNode HCLogoFileId
        {
        	get { return _hCLogoFileId; }
        	protected set { _hCLogoFileId = value; }
        }

        public virtual StringValueNode HCLogoImage
        {
        	get { return _hCLogoImage; }
        	protected set { _hCLogoImage = value; }
        }

        public virtual StringValueNode HCLogoCropData
        {
        	get { return _hCLogoCropData; }
        	protected set { _hCLogoCropData = value; }
        }

        /// <summary>
        /// Unlike its neighbours this setting is a MultiLanguageStringValueNode; Clone still moves
        /// it with a single Value assignment.
        /// </summary>
        public virtual MultiLanguageStringValueNode HTMLLoginCode
        {
        	get { return _hTMLLoginCode; }
        	protected set { _hTMLLoginCode = value; }
        }

        public virtual BooleanValueNode StandardMenu
        {
        	get { return _standardMenu; }
        	protected set { _standardMenu = value; }
        }

        public virtual BooleanValueNode StandardFooter
        {
        	get { return _standardFooter; }
        	protected set { _standardFooter = value; }
        }

        /// <summary>
        /// The four style settings use StyleDefinitionValueNode, and they sit alongside separate
        /// string colour settings further down; both kinds are created, checked for changes and
        /// cloned independently.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode HeaderStyle
        {
        	get { return _headerStyle; }
        	protected set { _headerStyle = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode HeaderLabelsStyle
        {
        	get { return _headerLabelsStyle; }
        	protected set { _headerLabelsStyle = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode MenuStyle
        {
        	get { return _menuStyle; }
        	protected set { _menuStyle = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode IWantToStyle
        {
        	get { return _iWantToStyle; }
        	protected set { _iWantToStyle = value; }
        }

        public virtual BooleanValueNode IsDeleted
        {
        	get { return _isDeleted; }
        	protected set { _isDeleted = value; }
        }

        public virtual BooleanValueNode IsToHideFieldsetClientCertificate
        {
        	get { return _isToHideFieldsetClientCertificate; }
        	protected set { _isToHideFieldsetClientCertificate = value; }
        }

        public virtual BooleanValueNode IsToShowRegisterButton
        {
        	get { return _isToShowRegisterButton; }
        	protected set { _isToShowRegisterButton = value; }
        }

        public virtual StringValueNode HeaderBackgroundColor
        {
        	get { return _headerBackgroundColor; }
        	protected set { _headerBackgroundColor = value; }
        }

        public virtual StringValueNode HeaderLabelsColor
        {
        	get { return _headerLabelsColor; }
        	protected set { _headerLabelsColor = value; }
        }

        public virtual StringValueNode MenuBackgroundColor
        {
        	get { return _menuBackgroundColor; }
        	protected set { _menuBackgroundColor = value; }
        }

        public virtual StringValueNode MenuItemsColor
        {
        	get { return _menuItemsColor; }
        	protected set { _menuItemsColor = value; }
        }

        public virtual StringValueNode IWantToBackgroundColor
        {
        	get { return _iWantToBackgroundColor; }
        	protected set { _iWantToBackgroundColor = value; }
        }

        public virtual StringValueNode IWantToColor
        {
        	get { return _iWantToColor; }
        	protected set { _iWantToColor = value; }
        }

        public virtual StringValueNode HeaderClockUTCColor
        {
        	get { return _headerClockUTCColor; }
        	protected set { _headerClockUTCColor = value; }
        }

        public virtual StringValueNode HeaderClockHoursColor
        {
        	get { return _headerClockHoursColor; }
        	protected set { _headerClockHoursColor = value; }
        }

        public virtual StringValueNode HeaderDetailBottomColor
        {
        	get { return _headerDetailBottomColor; }
        	protected set { _headerDetailBottomColor = value; }
        }

        /// <summary>
        /// DataLoaded and ShouldIgnoreWaterfallSteps are ordinary nodes here: they count toward
        /// IsDirty and are copied by Clone exactly like the visible skin settings.
        /// </summary>
        public virtual BooleanValueNode DataLoaded
        {
        	get { return _dataLoaded; }
        	protected set { _dataLoaded = value; }
        }

        public virtual BooleanValueNode ShouldIgnoreWaterfallSteps
        {
        	get { return _shouldIgnoreWaterfallSteps; }
        	protected set { _shouldIgnoreWaterfallSteps = value; }
        }

        public virtual StringValueNode ExtraQueryParams
        {
        	get { return _extraQueryParams; }
        	protected set { _extraQueryParams = value; }
        }

        /// <summary>
        /// PreOrPostLogin and ActivationState use their own node types, but this class treats them
        /// only through IsDirty and Value like the other nodes.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.PreOrPostLoginValueNode PreOrPostLogin
        {
        	get { return _preOrPostLogin; }
        	protected set { _preOrPostLogin = value; }
        }

        public virtual BooleanValueNode IsLocked
        {
        	get { return _isLocked; }
        	protected set { _isLocked = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
        {
        	get { return _activationState; }
        	protected set { _activationState = value; }
        }

        /// <summary>
        /// The only 64-bit integer node declared in this class; Clone copies it through Value like
        /// the other settings.
        /// </summary>
        public virtual Int64ValueNode SkinContactsSkinId
        {
        	get { return _skinContactsSkinId; }
        	protected set { _skinContactsSkinId = value; }
        }

        public virtual StringValueNode DefaultLanguage
        {
        	get { return _defaultLanguage; }
        	protected set { _defaultLanguage = value; }
        }

        /// <summary>
        /// Combines the inherited flag with the flag of each node declared in this class. Id is not
        /// listed because it is inherited, so only base.IsDirty can reflect it.
        /// </summary>
        public override bool IsDirty
        {
            // The || chain short-circuits, so evaluation stops at the first dirty node. For
            // example, with only MenuItemsColor edited, base.IsDirty and the 22 nodes before it
            // are false, _menuItemsColor is true, and the result is true without reading the rest.
            // If a subclass has set any of these nodes to null, reading this property throws
            // NullReferenceException once evaluation reaches that field.
            get { return base.IsDirty || this._code.IsDirty || this._name.IsDirty || this._description.IsDirty || this._logoFileId.IsDirty || this._logoImage.IsDirty || this._logoCropData.IsDirty || this._hCLogoFileId.IsDirty || this._hCLogoImage.IsDirty || this._hCLogoCropData.IsDirty || this._hTMLLoginCode.IsDirty || this._standardMenu.IsDirty || this._standardFooter.IsDirty || this._headerStyle.IsDirty || this._headerLabelsStyle.IsDirty || this._menuStyle.IsDirty || this._iWantToStyle.IsDirty || this._isDeleted.IsDirty || this._isToHideFieldsetClientCertificate.IsDirty || this._isToShowRegisterButton.IsDirty || this._headerBackgroundColor.IsDirty || this._headerLabelsColor.IsDirty || this._menuBackgroundColor.IsDirty || this._menuItemsColor.IsDirty || this._iWantToBackgroundColor.IsDirty || this._iWantToColor.IsDirty || this._headerClockUTCColor.IsDirty || this._headerClockHoursColor.IsDirty || this._headerDetailBottomColor.IsDirty || this._dataLoaded.IsDirty || this._shouldIgnoreWaterfallSteps.IsDirty || this._extraQueryParams.IsDirty || this._preOrPostLogin.IsDirty || this._isLocked.IsDirty || this._activationState.IsDirty || this._skinContactsSkinId.IsDirty || this._defaultLanguage.IsDirty; }
        }

        /// <summary>
        /// Runs after the base constructor, so the base object exists before any child is added. A
        /// node added to the class needs all three places kept in step: a new node and AddChildNode
        /// call here, a term in IsDirty and a copy line in Clone(bool).
        /// </summary>
        public SkinModelGenerated()
            : base()
        {
            // Each node is created and then registered in the same order as the fields are
            // declared. The registration makes the node part of the base tree, which works on its
            // children.
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            this.LogoFileId = new StringValueNode();
            this.AddChildNode(this.LogoFileId);
            this.LogoImage = new StringValueNode();
            this.AddChildNode(this.LogoImage);
            this.LogoCropData = new StringValueNode();
            this.AddChildNode(this.LogoCropData);
            this.HCLogoFileId = new StringValueNode();
            this.AddChildNode(this.HCLogoFileId);
            this.HCLogoImage = new StringValueNode();
            this.AddChildNode(this.HCLogoImage);
            this.HCLogoCropData = new StringValueNode();
            this.AddChildNode(this.HCLogoCropData);
            // The multi-language node is built and registered the same way as the string and
            // boolean nodes around it.
            this.HTMLLoginCode = new MultiLanguageStringValueNode();
            this.AddChildNode(this.HTMLLoginCode);
            this.StandardMenu = new BooleanValueNode();
            this.AddChildNode(this.StandardMenu);
            this.StandardFooter = new BooleanValueNode();
            this.AddChildNode(this.StandardFooter);
            // The style nodes are built with their fully qualified type names because their
            // namespace is not among the using directives.
            this.HeaderStyle = new Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode();
            this.AddChildNode(this.HeaderStyle);
            this.HeaderLabelsStyle = new Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode();
            this.AddChildNode(this.HeaderLabelsStyle);
            this.MenuStyle = new Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode();
            this.AddChildNode(this.MenuStyle);
            this.IWantToStyle = new Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode();
            this.AddChildNode(this.IWantToStyle);
            this.IsDeleted = new BooleanValueNode();
            this.AddChildNode(this.IsDeleted);
            this.IsToHideFieldsetClientCertificate = new BooleanValueNode();
            this.AddChildNode(this.IsToHideFieldsetClientCertificate);
            this.IsToShowRegisterButton = new BooleanValueNode();
            this.AddChildNode(this.IsToShowRegisterButton);
            this.HeaderBackgroundColor = new StringValueNode();
            this.AddChildNode(this.HeaderBackgroundColor);
            this.HeaderLabelsColor = new StringValueNode();
            this.AddChildNode(this.HeaderLabelsColor);
            this.MenuBackgroundColor = new StringValueNode();
            this.AddChildNode(this.MenuBackgroundColor);
            this.MenuItemsColor = new StringValueNode();
            this.AddChildNode(this.MenuItemsColor);
            this.IWantToBackgroundColor = new StringValueNode();
            this.AddChildNode(this.IWantToBackgroundColor);
            this.IWantToColor = new StringValueNode();
            this.AddChildNode(this.IWantToColor);
            this.HeaderClockUTCColor = new StringValueNode();
            this.AddChildNode(this.HeaderClockUTCColor);
            this.HeaderClockHoursColor = new StringValueNode();
            this.AddChildNode(this.HeaderClockHoursColor);
            this.HeaderDetailBottomColor = new StringValueNode();
            this.AddChildNode(this.HeaderDetailBottomColor);
            this.DataLoaded = new BooleanValueNode();
            this.AddChildNode(this.DataLoaded);
            this.ShouldIgnoreWaterfallSteps = new BooleanValueNode();
            this.AddChildNode(this.ShouldIgnoreWaterfallSteps);
            this.ExtraQueryParams = new StringValueNode();
            this.AddChildNode(this.ExtraQueryParams);
            this.PreOrPostLogin = new Fenlalio.CommonLibrary.MvcBase.Common.Models.PreOrPostLoginValueNode();
            this.AddChildNode(this.PreOrPostLogin);
            this.IsLocked = new BooleanValueNode();
            this.AddChildNode(this.IsLocked);
            // ActivationState gets a BaseStateValueNode whose starting value is whatever that
            // type's constructor sets; this class does not assign one.
            this.ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            this.SkinContactsSkinId = new Int64ValueNode();
            this.AddChildNode(this.SkinContactsSkinId);
            this.DefaultLanguage = new StringValueNode();
            this.AddChildNode(this.DefaultLanguage);
            // The validator is attached last, after every child node exists, so anything it reads
            // during setup already refers to a constructed node.
            this.Validator = new AlneDex.Mvc.Community.Administration.Models.SkinModelValidator();
        }

        /// <summary>
        /// Implements the untyped Clone by delegating with markAsNew false. The copy therefore
        /// keeps the source Id, and callers get an object they must cast to SkinModel.
        /// </summary>
        public override object Clone()
        {
			return this.Clone(false);
        }

        /// <summary>
        /// Returns a new SkinModel filled from this instance. Only node values move across: the
        /// result keeps its own node objects and its own validator from construction. Nodes that a
        /// subclass adds are not copied by this method.
        /// </summary>
        public virtual SkinModel Clone(bool markAsNew) 
        {
            // Creating the result through its constructor gives it a full set of fresh, registered
            // nodes. The assignments below can then write into Value without null checks on the
            // result side.
            var _result = new SkinModel();

            // Each line copies one Value from this model to the matching node of the result. The
            // property getters are used, so a subclass override of a property decides which node
            // is read here.
            _result.Code.Value = this.Code.Value;
            _result.Name.Value = this.Name.Value;
            _result.Description.Value = this.Description.Value;
            _result.LogoFileId.Value = this.LogoFileId.Value;
            _result.LogoImage.Value = this.LogoImage.Value;
            _result.LogoCropData.Value = this.LogoCropData.Value;
            _result.HCLogoFileId.Value = this.HCLogoFileId.Value;
            _result.HCLogoImage.Value = this.HCLogoImage.Value;
            _result.HCLogoCropData.Value = this.HCLogoCropData.Value;
            _result.HTMLLoginCode.Value = this.HTMLLoginCode.Value;
            _result.StandardMenu.Value = this.StandardMenu.Value;
            _result.StandardFooter.Value = this.StandardFooter.Value;
            _result.HeaderStyle.Value = this.HeaderStyle.Value;
            _result.HeaderLabelsStyle.Value = this.HeaderLabelsStyle.Value;
            _result.MenuStyle.Value = this.MenuStyle.Value;
            _result.IWantToStyle.Value = this.IWantToStyle.Value;
            _result.IsDeleted.Value = this.IsDeleted.Value;
            _result.IsToHideFieldsetClientCertificate.Value = this.IsToHideFieldsetClientCertificate.Value;
            _result.IsToShowRegisterButton.Value = this.IsToShowRegisterButton.Value;
            _result.HeaderBackgroundColor.Value = this.HeaderBackgroundColor.Value;
            _result.HeaderLabelsColor.Value = this.HeaderLabelsColor.Value;
            _result.MenuBackgroundColor.Value = this.MenuBackgroundColor.Value;
            _result.MenuItemsColor.Value = this.MenuItemsColor.Value;
            _result.IWantToBackgroundColor.Value = this.IWantToBackgroundColor.Value;
            _result.IWantToColor.Value = this.IWantToColor.Value;
            _result.HeaderClockUTCColor.Value = this.HeaderClockUTCColor.Value;
            _result.HeaderClockHoursColor.Value = this.HeaderClockHoursColor.Value;
            _result.HeaderDetailBottomColor.Value = this.HeaderDetailBottomColor.Value;
            _result.DataLoaded.Value = this.DataLoaded.Value;
            _result.ShouldIgnoreWaterfallSteps.Value = this.ShouldIgnoreWaterfallSteps.Value;
            _result.ExtraQueryParams.Value = this.ExtraQueryParams.Value;
            _result.PreOrPostLogin.Value = this.PreOrPostLogin.Value;
            _result.IsLocked.Value = this.IsLocked.Value;
            // The inherited Id is copied together with the other values. That copy is what the
            // result keeps when markAsNew is false.
            _result.Id.Value = this.Id.Value;
            _result.ActivationState.Value = this.ActivationState.Value;
            _result.SkinContactsSkinId.Value = this.SkinContactsSkinId.Value;
            _result.DefaultLanguage.Value = this.DefaultLanguage.Value;
            
            // When markAsNew is true the result is marked new and its Id is replaced after all
            // values have been copied. For example, cloning a skin whose Id holds 42 with
            // markAsNew false leaves the copy's Id at 42. With true, the 42 written above is
            // overwritten by the generated Id.
            if (markAsNew)
            {
                _result.MarkNew();
                // The whole Id property is reassigned with the object from GenerateRandomId,
                // rather than its Value being set as the other lines do.
                _result.Id = GenerateRandomId();
            }
            
            // The result is returned without running the validator.
            return _result;
        }
	}
}
