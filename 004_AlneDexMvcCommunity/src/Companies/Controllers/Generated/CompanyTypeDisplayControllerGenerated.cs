/*
 * Builds the read-only "View Company Type" screen as an MVC controller. It loads one company type
 * with its want-to-dos, scopes, markets, portals and countries through a single service call, then
 * turns each part into a view element stored in ViewData under that element's id. Index, Delete
 * and MultiLanguageChange all pass through the same gate: a credit check, a before-action meta
 * action, the matching Internal method, an after-action meta action, and a credit charge only when
 * the action succeeded. Each parameterless Initialize…Element method builds its element only while
 * its field is null, so the fields work as a per-instance cache that CleanElements resets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Configuration;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Consts;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Newtonsoft.Json.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Abstract base for the screen's controller. CompanyTypeDisplayModel is the model the field
    /// elements, repeaters and buttons bind to. Almost every member is virtual, so a derived
    /// controller can replace a single element builder or processing step without touching the
    /// rest.
    /// </summary>
    public abstract class CompanyTypeDisplayControllerGenerated : CommunityControllerBase<CompanyTypeDisplayModel>
    {
        /// <summary>
        /// The area, controller and view names feed the overrides below. CONTROLLER_NAME is also
        /// passed to the credit helper after each successful action, and "Companies" /
        /// "CompanyTypeDisplay" reappear as literals in the Delete triggers and in
        /// GetIndexHyperLink.
        /// </summary>
        private const string AREA_NAME = "Companies";
        private const string CONTROLLER_NAME = "CompanyTypeDisplay";
        private const string VIEW_NAME = "CompanyTypeDisplay";
        
        /// <summary>
        /// Nullable perspective handed to the model. Index substitutes Default when it has no
        /// value, while CreateModel passes it on as is, null included.
        /// </summary>
        private CompanyTypeDisplayPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// Filled lazily by BreadCrumbAvailabledScreenCodes and then returned as the same list
        /// instance on every later call.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Each element field starts null. Its Initialize…Element method fills it once and also
        /// stores it in ViewData under the same id, so the view and the controller share one
        /// instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTextBox _txtReference;
        
        protected MVCViewTextBox _txtName;
        
        protected MVCViewTextBox _txtDescription;
        
        protected MVCViewRepeater _rptWantToDOs;
        
        protected MVCViewRepeater _rptScopes;
        
        protected MVCViewSelect _selMarkets;
        
        protected MVCViewSelect _selPortals;
        
        protected MVCViewCheckBox _chkAllowedCountriesCheckbox;
        
        protected MVCViewSelect _selCountries;
        
        protected MVCViewButton _btnDelete;
        
        protected MVCViewButton _btnCancel;
        
        protected MVCViewButton _btnUpdate;
        
        protected MVCViewButton _btnCopy;
        
        protected MVCViewLink _lnkBack;
        
        protected MVCViewButton _btnTopDeleteButton;
        
        protected MVCViewButton _btnTopUpdateButton;
        
        protected MVCViewButton _btnTopCopyButton;
        
        protected MVCViewSpan _spnScreenNumber;
        
        protected MVCViewLink _lnkHelp;
        
        #region Properties
        
        /// <summary>
        /// The release, area, controller and view names are constants. The view name matches the
        /// controller name, so View(ViewName, Model) renders "CompanyTypeDisplay".
        /// </summary>
        public override string ReleaseName
        {
            get
            {
               return "Community";
            }
        }
        
        public override string AreaName
        {
            get
            {
               return AREA_NAME;
            }
        }
        
        public override string ControllerName
        {
            get
            {
               return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName
        {
            get
            {
               return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// ScreenCode also prefixes the credit key charged after success. For Index the charged key
        /// is "Community.Companies.CompanyTypeDisplay.CompanyTypeDisplay.Index", while the key
        /// checked beforehand is only "CompanyTypeDisplay.Index".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
               return "Community.Companies.CompanyTypeDisplay";
            }
        }
        
        /// <summary>
        /// Holds the id passed to Index. It is stored at the very start of that action, before the
        /// model is built or any credit check runs.
        /// </summary>
        private long? _indexId;
        public long? IndexId
        {
            get { return _indexId; }
            set { _indexId = value; }
        }
        
        #endregion
        
        #region Initializers
        
        /// <summary>
        /// Builds the breadcrumb once per instance. Entries are added in this order: a label for
        /// this page, a link to Company Type Management, and a link to the Admin Dashboard. Each
        /// link gets a redirect trigger to that controller's Index action, and its screen code goes
        /// into the breadcrumb's ScreenCodes when the trigger is attached.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                // breadcrumb
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                // breadcrumb_lblViewCompanyType
                {
                   // The page's own entry is a plain label with its own screen code, so it has no
                   // click trigger.
                   var element = new MVCViewLabel("Community.Companies.CompanyTypeDisplay.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
                   element.Text = new StringValueWrapper("View Company Type");
                   _breadcrumb._list.Add(element);
                }
                // breadcrumb_lnkCompanyTypeManagement
                {
                   var element = new MVCViewLink("Community.Companies.CompanyTypeManagement.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Company Type Management"), CssClass = "BreadCrumbLink" };
                   _breadcrumb._list.Add(element);
                   // OnClick
                   {
                      // Release, area, controller and action are all set, so the click resolves to
                      // Community / Companies / CompanyTypeManagement / Index.
                      MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger()
                      {
                         Controller = this,
                         ActionName = "Index",
                         AreaName = AREA_NAME,
                         ControllerName = "CompanyTypeManagement",
                         ReleaseName = "Community"
                      };

                      element.OnClick.Add(trigger);
                      _breadcrumb.ScreenCodes.Add("Community.Companies.CompanyTypeManagement");
                   }
                // breadcrumb_lnkAdminDashboard
                {
                   var dashboardElement = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" };
                   _breadcrumb._list.Add(dashboardElement);
                   // OnClick
                   {
                      // The dashboard link targets the "Common" area rather than this controller's
                      // area, so AreaName is a literal here instead of AREA_NAME.
                      MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger()
                      {
                         Controller = this,
                         ActionName = "Index",
                         AreaName = "Common",
                         ControllerName = "AdminDashboard",
                         ReleaseName = "Community"
                      };

                      dashboardElement.OnClick.Add(trigger);
                      _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                   }
                      // The breadcrumb is published under "breadcrumbKey" only after both links
                      // and their screen codes are in place.
                      ViewData["breadcrumbKey"] = _breadcrumb;
                   }
                }
            }
        }
        /// <summary>
        /// Returns the screen codes of the two linked screens. The list is created on the first
        /// call and reused after that, so a caller that changes it affects every later call on this
        /// instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Companies.CompanyTypeManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            
            return availableScreenCodes;
        }
        
        #region Initializing elements functions
        
        /// <summary>
        /// The form element binds no value. It is only created with the id "frmMainForm" and
        /// registered in ViewData under that key.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };
                
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Builds the Reference text box, bound to CompanyTypeToDisplay.Value.Reference, with a
        /// maximum length of 50. Unlike Name and Description, it takes the node itself as Value,
        /// with no culture lookup. HelpText and Title share one empty wrapper.
        /// </summary>
        public virtual void InitializeReferenceElement()
        {
            if (_txtReference == null)
            {
                StringValueWrapper helpVal = "";
                
                _txtReference = new MVCViewTextBox("Community.Companies.CompanyTypeDisplay.txtReference")
                {
                    Controller = this,
                    Id = "txtReference",
                    Name = "txtReference",
                    ValueNode = () => Model.CompanyTypeToDisplay.Value.Reference,
                    HelpText = helpVal,
                    Title = helpVal,
                    Value = Model.CompanyTypeToDisplay.Value.Reference,
                    MaxLength = 50
                };





				
				#region Set Element Node Name
				{
					// Names the model node: the identifier records the element name "txtReference"
					// and the label text, and a label element showing that same text is attached
					// to the box.
					var node = Model.CompanyTypeToDisplay.Value.Reference;				
				
					var identifier = new MVCViewElementNodeIdentifier(node);
					identifier.Name = "txtReference";
					identifier.Label = new StringValueWrapper("Company Type Reference:");
					
					var viewLabel = new MVCViewLabel("Community.Companies.CompanyTypeDisplay.txtReference")
					{
						Id = "ReferenceLabel",
						Controller = this,
						Text = identifier.Label
					};
					_txtReference.AssociatedLabel = viewLabel;
					
					// The identifier goes onto the model node itself, so the node carries the
					// element name and label of the element bound to it.
					node.NodeId = identifier;
				}
				#endregion
				
                ViewData["txtReference"] = _txtReference;
            }
        }
        
        /// <summary>
        /// Builds the Name text box, with a maximum length of 70. ValueNode stays bound to the
        /// whole multilingual node, but the displayed Value is the current culture's string, read
        /// once through GetValueFromCulture(true) when the box is built. A later culture change
        /// therefore only shows up once the box is built again.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (_txtName == null)
            {
                StringValueWrapper helpVal = "";
                
                _txtName = new MVCViewTextBox("Community.Companies.CompanyTypeDisplay.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => Model.CompanyTypeToDisplay.Value.Name,
                    HelpText = helpVal,
                    Title = helpVal,
                    Value = new StringValueWrapper(Model.CompanyTypeToDisplay.Value.Name.GetValueFromCulture(true)),
                    MaxLength = 70
                };





				
				#region Set Element Node Name
				{
					// Same node naming as Reference: element name "txtName" and label "Company
					// Type Name:".
					var node = Model.CompanyTypeToDisplay.Value.Name;				
				
					var identifier = new MVCViewElementNodeIdentifier(node);
					identifier.Name = "txtName";
					identifier.Label = new StringValueWrapper("Company Type Name:");
					
					var viewLabel = new MVCViewLabel("Community.Companies.CompanyTypeDisplay.txtName")
					{
						Id = "NameLabel",
						Controller = this,
						Text = identifier.Label
					};
					_txtName.AssociatedLabel = viewLabel;
					
					node.NodeId = identifier;
				}
				#endregion
				
                ViewData["txtName"] = _txtName;
            }
        }
        
        /// <summary>
        /// Builds the Description text box the same way as Name, with a maximum length of 300. Its
        /// culture-specific text is also read once, when the box is built.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if (_txtDescription == null)
            {
                StringValueWrapper helpVal = "";
                
                _txtDescription = new MVCViewTextBox("Community.Companies.CompanyTypeDisplay.txtDescription")
                {
                    Controller = this,
                    Id = "txtDescription",
                    Name = "txtDescription",
                    ValueNode = () => Model.CompanyTypeToDisplay.Value.Description,
                    HelpText = helpVal,
                    Title = helpVal,
                    Value = new StringValueWrapper(Model.CompanyTypeToDisplay.Value.Description.GetValueFromCulture(true)),
                    MaxLength = 300
                };





				
				#region Set Element Node Name
				{
					// Node naming for Description, with the element name "txtDescription" and its
					// own label.
					var node = Model.CompanyTypeToDisplay.Value.Description;				
				
					var identifier = new MVCViewElementNodeIdentifier(node);
					identifier.Name = "txtDescription";
					identifier.Label = new StringValueWrapper("Company Type Description:");
					
					var viewLabel = new MVCViewLabel("Community.Companies.CompanyTypeDisplay.txtDescription")
					{
						Id = "DescriptionLabel",
						Controller = this,
						Text = identifier.Label
					};
					_txtDescription.AssociatedLabel = viewLabel;
					
					node.NodeId = identifier;
				}
				#endregion
				
                ViewData["txtDescription"] = _txtDescription;
            }
        }
        
        /// <summary>
        /// Builds the want-to-do repeater. The creator lambda does not run here; it runs later,
        /// once per row, with the row index and item, and builds one repeater element holding one
        /// item with a span and a line break. The lambda reads the _rptWantToDOs field when it
        /// runs, so the repeater must already be assigned, as it is a few lines below, before any
        /// row is created.
        /// </summary>
        public virtual void InitializeWantToDOsElement()
        {
        
            if (_rptWantToDOs == null)
            {
                // MVCViewRepeaterElementsCreator WantToDOsElementCreator
                var WantToDOsElementCreator = new MVCViewRepeaterElementCreator<CompanyTypeWantToDOModelValueNode>((rowIdxWantToDOs, item) =>
                {
                    // InitializingViewRepeaterElement Child Elements
                    var elementRepeaterIteraction = new MVCViewRepeaterElement(_rptWantToDOs, rowIdxWantToDOs)
                    {
                        Controller = this,
                    };
                    
                    // MVCViewRepeaterElementItem
                    var item0 = new MVCViewRepeaterElementItem(elementRepeaterIteraction);
                    // The item gets the row as its parent and is added to the row's Items, so each
                    // row owns exactly one item.
                    item0.ParentElement = elementRepeaterIteraction;
                    elementRepeaterIteraction.Items.Add(item0);
                    
                    // InitializingViewSpan InitializeWantToDoElement
                    var WantToDoElement = InitializeWantToDoElement(item0, item, rowIdxWantToDOs);
                    // The span is added before the break, so the item's Elements hold the
                    // want-to-do text followed by the line break.
                    item0.Elements.Add(WantToDoElement);
                    
                    // InitializingViewBreakline InitializeElement
                    var Break = InitializeElement(item0, item, rowIdxWantToDOs);
                    // Because item is a CompanyTypeWantToDOModelValueNode, this call resolves to
                    // the InitializeElement overload that gives the break an id under
                    // rptWantToDOs.
                    item0.Elements.Add(Break);
                    
                    return elementRepeaterIteraction;

                });

                // MVCViewRepeaterValueNodeElementsCreator
                var rptWantToDOsElementCreator = new MVCViewRepeaterValueNodeElementsCreator<CompanyTypeWantToDOModelValueNode, CompanyTypeWantToDOModel>(Model.WantToDOsToDisplay, WantToDOsElementCreator);

                // The value-node creator built above ties the row lambda to
                // Model.WantToDOsToDisplay. The repeater's ValueNode is a lambda, so it reads the
                // model's collection whenever it is evaluated, not only when the repeater is
                // built.
                _rptWantToDOs = new MVCViewRepeater()
                {
                    Controller = this,
                    Id = "rptWantToDOs",
                    ValueNode = () => Model.WantToDOsToDisplay,
                };
                
                // The creator is attached after the object initializer. The repeater and its
                // creator can then be built in either order, because the row lambda only touches
                // _rptWantToDOs when it runs.
                _rptWantToDOs.ElementCreator = rptWantToDOsElementCreator;
				
				#region Set Element Node Name
				// The collection node is named only when it exists and is enabled. A null or
				// disabled collection leaves NodeId untouched, but the repeater is still created
				// and published.
				if (!(Model.WantToDOsToDisplay is null)
					&& Model.WantToDOsToDisplay.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(Model.WantToDOsToDisplay);
					identifier.Name = "rptWantToDOs";
					
					Model.WantToDOsToDisplay.NodeId = identifier;
				}
				#endregion
				
                ViewData["rptWantToDOs"] = _rptWantToDOs;
            }
        }
        
        /// <summary>
        /// Builds the span for one want-to-do row. The id and the node name carry the row index, so
        /// row 2 gets "rptWantToDOs_rpteWantToDOElements_spnWantToDo_2" and ids stay unique across
        /// rows. AddIfNew registers the "Community.Companies.WantToDO" screen code only once,
        /// however many rows there are.
        /// </summary>
        public virtual MVCViewSpan InitializeWantToDoElement(MVCViewElement parent, CompanyTypeWantToDOModelValueNode item, int rowIdxWantToDOs)
        {
            IncludedScreenCodes.AddIfNew("Community.Companies.WantToDO");
            // The span's sentence code is "Community.Companies.WantToDO." followed by the
            // ToString() of the row's want-to-do value.
            var element = new MVCViewSpan($"Community.Companies.WantToDO.{item.Value.WantToDO.Value.ToString()}")
            {
                Controller = this,
                Id = $"rptWantToDOs_rpteWantToDOElements_spnWantToDo_{rowIdxWantToDOs}",
                ValueNode = () => item.Value.WantToDO,
                ParentElement = parent
            };
        
            // ValueBinding
            element.Text = (item.HasValue && item.Value.WantToDO.HasValue)?item.Value.WantToDO : null;

            

            // Text is null when the row or its want-to-do has no value. This block runs only when
            // Text is a format wrapper: each of its values becomes a Key/Value pair with an empty
            // key, using an empty string for a missing value, and the list is serialized into the
            // data-sentencevalues attribute.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var svw = element.Text as StringFormatValueWrapper;
                foreach (var value in svw.Values)
                {
                    sentenceValues.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
			#region Set Element Node Name
			// The want-to-do node is named only when all three hold: the row has a value, its
			// want-to-do node is not null, and that node is enabled.
			if (item.HasValue
				&& !(item.Value.WantToDO is null)
				&& item.Value.WantToDO.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.WantToDO);
				identifier.Name = $"rptWantToDOs_rpteWantToDOElements_spnWantToDo_{rowIdxWantToDOs}";
				
				item.Value.WantToDO.NodeId = identifier;
			}
			#endregion
			
            
            return element;
        }
        
        /// <summary>
        /// Line break for a want-to-do row. It carries only a row-indexed id, such as
        /// "rptWantToDOs_rpteWantToDOElements_brknull_0", and its parent, with no bound value.
        /// </summary>
        public virtual MVCViewBreakline InitializeElement(MVCViewElement parent, CompanyTypeWantToDOModelValueNode item, int rowIdxWantToDOs)
        {
            var element = new MVCViewBreakline()
            {
                Controller = this,
                Id = $"rptWantToDOs_rpteWantToDOElements_brknull_{rowIdxWantToDOs}",
                ParentElement = parent
            };
        
            return element;
        }
        /// <summary>
        /// Builds the scope repeater the same way as the want-to-do one, over
        /// Model.ScopesToDisplay. Its row lambda likewise reads _rptScopes only when a row is
        /// created, which is after the assignment below.
        /// </summary>
        public virtual void InitializeScopesElement()
        {
        
            if (_rptScopes == null)
            {
                // MVCViewRepeaterElementsCreator ScopesElementCreator
                var ScopesElementCreator = new MVCViewRepeaterElementCreator<CompanyTypeScopeModelValueNode>((rowIdxScopes, item) =>
                {
                    // InitializingViewRepeaterElement Child Elements
                    var elementRepeaterIteraction = new MVCViewRepeaterElement(_rptScopes, rowIdxScopes)
                    {
                        Controller = this,
                    };
                    
                    // MVCViewRepeaterElementItem
                    var item0 = new MVCViewRepeaterElementItem(elementRepeaterIteraction);
                    item0.ParentElement = elementRepeaterIteraction;
                    elementRepeaterIteraction.Items.Add(item0);
                    
                    // InitializingViewSpan InitializeScopeElement
                    var ScopeElement = InitializeScopeElement(item0, item, rowIdxScopes);
                    // As with want-to-dos, each scope row holds the scope span followed by a
                    // break.
                    item0.Elements.Add(ScopeElement);
                    
                    // InitializingViewBreakline InitializeElement
                    var Break = InitializeElement(item0, item, rowIdxScopes);
                    // Because item is a CompanyTypeScopeModelValueNode, this call picks the scope
                    // overload of InitializeElement, whose ids fall under rptScopes.
                    item0.Elements.Add(Break);
                    
                    return elementRepeaterIteraction;

                });

                // MVCViewRepeaterValueNodeElementsCreator
                var rptScopesElementCreator = new MVCViewRepeaterValueNodeElementsCreator<CompanyTypeScopeModelValueNode, CompanyTypeScopeModel>(Model.ScopesToDisplay, ScopesElementCreator);

                _rptScopes = new MVCViewRepeater()
                {
                    Controller = this,
                    Id = "rptScopes",
                    ValueNode = () => Model.ScopesToDisplay,
                };
                
                _rptScopes.ElementCreator = rptScopesElementCreator;
				
				#region Set Element Node Name
				// The scope collection is named "rptScopes" only when it is present and enabled.
				if (!(Model.ScopesToDisplay is null)
					&& Model.ScopesToDisplay.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(Model.ScopesToDisplay);
					identifier.Name = "rptScopes";
					
					Model.ScopesToDisplay.NodeId = identifier;
				}
				#endregion
				
                ViewData["rptScopes"] = _rptScopes;
            }
        }
        
        /// <summary>
        /// Builds the span for one scope row, for example "rptScopes_rpteScopeElements_spnScope_0"
        /// for row 0. The "Community.Companies.Scope" screen code is registered once through
        /// AddIfNew, and the sentence code appends the scope value's ToString().
        /// </summary>
        public virtual MVCViewSpan InitializeScopeElement(MVCViewElement parent, CompanyTypeScopeModelValueNode item, int rowIdxScopes)
        {
            IncludedScreenCodes.AddIfNew("Community.Companies.Scope");
            var element = new MVCViewSpan($"Community.Companies.Scope.{item.Value.Scope.Value.ToString()}")
            {
                Controller = this,
                Id = $"rptScopes_rpteScopeElements_spnScope_{rowIdxScopes}",
                ValueNode = () => item.Value.Scope,
                ParentElement = parent
            };
        
            // ValueBinding
            element.Text = (item.HasValue && item.Value.Scope.HasValue)?item.Value.Scope : null;

            

            // Text stays null when the row or its scope has no value, and then this block is
            // skipped.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var svw = element.Text as StringFormatValueWrapper;
                foreach (var value in svw.Values)
                {
                    sentenceValues.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
			#region Set Element Node Name
			// The scope node is named only when the row has a value and the scope node is non-null
			// and enabled.
			if (item.HasValue
				&& !(item.Value.Scope is null)
				&& item.Value.Scope.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.Scope);
				identifier.Name = $"rptScopes_rpteScopeElements_spnScope_{rowIdxScopes}";
				
				item.Value.Scope.NodeId = identifier;
			}
			#endregion
			
            
            return element;
        }
        
        /// <summary>
        /// Line break for a scope row, with a row-indexed id under rptScopes and no bound value.
        /// </summary>
        public virtual MVCViewBreakline InitializeElement(MVCViewElement parent, CompanyTypeScopeModelValueNode item, int rowIdxScopes)
        {
            var element = new MVCViewBreakline()
            {
                Controller = this,
                Id = $"rptScopes_rpteScopeElements_brknull_{rowIdxScopes}",
                ParentElement = parent
            };
        
            return element;
        }
        /// <summary>
        /// Builds the Markets list box, which allows multiple selections. The option creator builds
        /// one option per entry of Model.MarketsToDisplay, with the market's Name as text and its
        /// Id as value. Unlike the text boxes, the select gets no node identifier or associated
        /// label.
        /// </summary>
        public virtual void InitializeMarketsElement()
        {
            if (_selMarkets == null)
            {
                StringValueWrapper helpVal = "";
                
                _selMarkets = new MVCViewSelect("Community.Companies.CompanyTypeDisplay.selMarkets")
                {
                    Controller = this,
                    Id = "selMarkets",
                    Name = "selMarkets",
                    CssClass = "MVCViewListBox",
                    HelpText = helpVal,
                    Title = helpVal,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DropDown,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<MarketModelValueNode, MarketModel>(Model.MarketsToDisplay, new MVCViewOptionValueNodeCreator<MarketModelValueNode, MarketModel>(item =>
                    {
                        return new MVCViewOption()
                        {
                            Text = item.Value.Name,
                            Value = item.Value.Id
                        };
                    })),
                    AllowMultiple = true,
                                    };
		
				
                ViewData["selMarkets"] = _selMarkets;
            }
        }
        
        /// <summary>
        /// Builds the Portals list box the same way as Markets, over Model.PortalsToDisplay, with
        /// each portal's Name as text and Id as value.
        /// </summary>
        public virtual void InitializePortalsElement()
        {
            if (_selPortals == null)
            {
                StringValueWrapper helpVal = "";
                
                _selPortals = new MVCViewSelect("Community.Companies.CompanyTypeDisplay.selPortals")
                {
                    Controller = this,
                    Id = "selPortals",
                    Name = "selPortals",
                    CssClass = "MVCViewListBox",
                    HelpText = helpVal,
                    Title = helpVal,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DropDown,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PortalModelValueNode, PortalModel>(Model.PortalsToDisplay, new MVCViewOptionValueNodeCreator<PortalModelValueNode, PortalModel>(item =>
                    {
                        return new MVCViewOption()
                        {
                            Text = item.Value.Name,
                            Value = item.Value.Id
                        };
                    })),
                    AllowMultiple = true,
                                    };
		
				
                ViewData["selPortals"] = _selPortals;
            }
        }
        
        /// <summary>
        /// Check box bound to FillAllowedCompanies of the displayed company type. IsEnabled is
        /// false, so the box shows the value and does not accept changes. It is named
        /// "chkAllowedCountriesCheckbox" and gets a label element built from identifier.Label.
        /// </summary>
        public virtual void InitializeAllowedCountriesCheckboxElement()
        {
            if (_chkAllowedCountriesCheckbox == null)
            {
                StringValueWrapper helpVal = "";
                
                _chkAllowedCountriesCheckbox = new MVCViewCheckBox("Community.Companies.CompanyTypeDisplay.chkAllowedCountriesCheckbox")
                {
                    Controller = this,
                    Id = "chkAllowedCountriesCheckbox",
                    Name = "chkAllowedCountriesCheckbox",
                    ValueNode = () => Model.CompanyTypeToDisplay.Value.FillAllowedCompanies,
                    IsEnabled = false,
                    HelpText = helpVal,
                    Title = helpVal,
                };





				
				#region Set Element Node Name
				{
					var node = Model.CompanyTypeToDisplay.Value.FillAllowedCompanies;				
				
					var identifier = new MVCViewElementNodeIdentifier(node);
					identifier.Name = "chkAllowedCountriesCheckbox";
					
					var viewLabel = new MVCViewLabel("Community.Companies.CompanyTypeDisplay.chkAllowedCountriesCheckbox")
					{
						Id = "AllowedCountriesCheckboxLabel",
						Controller = this,
						Text = identifier.Label
					};
					_chkAllowedCountriesCheckbox.AssociatedLabel = viewLabel;
					
					node.NodeId = identifier;
				}
				#endregion
				
                ViewData["chkAllowedCountriesCheckbox"] = _chkAllowedCountriesCheckbox;
            }
        }

        /// <summary>
        /// The Countries list is disabled and built from Model.CountriesToDisplay. Each option
        /// shows the location's Description and takes its Code as the value, where markets and
        /// portals use Id.
        /// </summary>
        public virtual void InitializeCountriesElement()
        {
            if (_selCountries == null)
            {
                StringValueWrapper helpVal = "";
                
                _selCountries = new MVCViewSelect("Community.Companies.CompanyTypeDisplay.selCountries")
                {
                    Controller = this,
                    Id = "selCountries",
                    Name = "selCountries",
                    CssClass = "MVCViewListBox",
                    IsEnabled = false,
                    HelpText = helpVal,
                    Title = helpVal,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DropDown,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(Model.CountriesToDisplay, new MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(item =>
                    {
                        return new MVCViewOption()
                        {
                            Text = item.Value.Description,
                            Value = item.Value.Code
                        };
                    })),
                    AllowMultiple = true,
                                    };
		
				
                ViewData["selCountries"] = _selCountries;
            }
        }
        /// <summary>
        /// Builds the Delete button. A click calls this controller's Delete action with GET,
        /// without Ajax, and with the form blocked, after a confirmation message. That message is
        /// looked up by screen code under the System scope and has an English default value.
        /// GetServiceActionConfiguration then receives the "CompanyTypeDisplay.Delete" key together
        /// with the button.
        /// </summary>
        public virtual void InitializeDeleteElement()
        {
            if (_btnDelete == null)
            {
                // the delete action

                StringValueWrapper defVal = "Delete";StringValueWrapper helpVal = "Delete";
                
                _btnDelete = new MVCViewButton("Community.Companies.CompanyTypeDisplay.btnDelete")
                {
                    Controller = this,
                    Id = "btnDelete",
                    CssClass = "FenlalioButton",
                    HelpText = helpVal,
                    Title = helpVal,
                    Text = defVal,
					
                };
                // This block runs only when Text is a StringFormatValueWrapper. Here defVal is a
                // StringValueWrapper built from "Delete".
                if (_btnDelete.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var svw = _btnDelete.Text as StringFormatValueWrapper;
                    foreach (var value in svw.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger, the ViewData registration and the service configuration all sit in
                // the block below, after the OnClick collection is taken into dc.
                var dc = _btnDelete.OnClick;
                {
                   dc.Add(new MVCViewElementCallActionTrigger()
                   {
                      AreaName = "Companies",
                      ControllerName = "CompanyTypeDisplay",
                      ActionName = "Delete",
                      UseAjax = false,
                      BlockForm = true,
                      Method = HttpVerbs.Get,
                      ConfirmationMessage = new TranslatorValueWrapper()
                      {
                         ScreenCode = "Community.Companies.CompanyTypeDisplay.confMsg_Delete",
                         ScopeCode = SentenceTypeDataContract.System,
                         DefaultValue = new StringValueWrapper("You are about to eliminate a Company Type. Do you confirm?")
                      }
                   });

                   
                   ViewData["btnDelete"] = _btnDelete;
                   
                   
                           
                   // ServiceConfiguration
                   GetServiceActionConfiguration(new List<string> { "CompanyTypeDisplay.Delete" }, _btnDelete);
                }
            }
        }

        /// <summary>
        /// Builds the Cancel button, which redirects to Companies / CompanyTypeManagement / Index.
        /// Unlike the breadcrumb link, it sets no ReleaseName. It is configured under
        /// "CompanyTypeManagement.Index".
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (_btnCancel == null)
            {
                // the Back action

                StringValueWrapper defVal = "Cancel";StringValueWrapper helpVal = "Cancel";
                
                _btnCancel = new MVCViewButton("Community.Companies.CompanyTypeDisplay.btnCancel")
                {
                    Controller = this,
                    Id = "btnCancel",
                    CssClass = "FenlalioButton",
                    HelpText = helpVal,
                    Title = helpVal,
                    Text = defVal,
					
                };
                if (_btnCancel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var svw = _btnCancel.Text as StringFormatValueWrapper;
                    foreach (var value in svw.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _btnCancel.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Companies",
                    ControllerName = "CompanyTypeManagement",
                    ActionName = "Index"
                });
                   
                // ViewData
                ViewData["btnCancel"] = _btnCancel;
						
						
                // ServiceConfiguration
                GetServiceActionConfiguration(new List<string> { "CompanyTypeManagement.Index" }, _btnCancel);
            }
        }

        /// <summary>
        /// Builds the Edit button, which redirects to CompanyTypeEdit.Update with three arguments:
        /// the label "Company Type Detail", this screen's CurrentContextUrl, and the displayed
        /// company type's Id. The edit screen thus gets the record id plus the label and url of
        /// this screen.
        /// </summary>
        public virtual void InitializeUpdateElement()
        {
            if (_btnUpdate == null)
            {
                // the Edit action

                StringValueWrapper defVal = "Edit";StringValueWrapper helpVal = "Edit";
                
                _btnUpdate = new MVCViewButton("Community.Companies.CompanyTypeDisplay.btnUpdate")
                {
                    Controller = this,
                    Id = "btnUpdate",
                    CssClass = "FenlalioButton",
                    HelpText = helpVal,
                    Title = helpVal,
                    Text = defVal,
					
                };
                if (_btnUpdate.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var svw = _btnUpdate.Text as StringFormatValueWrapper;
                    foreach (var value in svw.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnUpdate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _btnUpdate.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Companies",
                    ControllerName = "CompanyTypeEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection()
{
{ new MVCViewArgument() { Name = "prevCtxLbl", Value = new StringValueWrapper("Company Type Detail") }  },
{ new MVCViewArgument() { Name = "prevCtxUrl", Value = CurrentContextUrl }  },
{ new MVCViewArgument() { Name = "id", Value = Model.CompanyTypeToDisplay.Value.Id }  }
},
                });
                   
                // ViewData
                ViewData["btnUpdate"] = _btnUpdate;
						
						
                // ServiceConfiguration
                GetServiceActionConfiguration(new List<string> { "CompanyTypeEdit.Update" }, _btnUpdate);
            }
        }

        /// <summary>
        /// Builds the Duplicate button, which redirects to CompanyTypeEdit.Copy and passes only the
        /// Id. The top Duplicate button also passes the previous-context label and url.
        /// </summary>
        public virtual void InitializeCopyElement()
        {
            if (_btnCopy == null)
            {
                // the Copy action

                StringValueWrapper defVal = "Duplicate";StringValueWrapper helpVal = "Duplicate";
                
                _btnCopy = new MVCViewButton("Community.Companies.CompanyTypeDisplay.btnCopy")
                {
                    Controller = this,
                    Id = "btnCopy",
                    CssClass = "FenlalioButton",
                    HelpText = helpVal,
                    Title = helpVal,
                    Text = defVal,
					
                };
                if (_btnCopy.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var svw = _btnCopy.Text as StringFormatValueWrapper;
                    foreach (var value in svw.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnCopy.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _btnCopy.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Companies",
                    ControllerName = "CompanyTypeEdit",
                    ActionName = "Copy",
                    Arguments = new MVCViewArgumentCollection()
{
{ new MVCViewArgument() { Name = "id", Value = Model.CompanyTypeToDisplay.Value.Id }  }
},
                });
                   
                // ViewData
                ViewData["btnCopy"] = _btnCopy;
						
						
                // ServiceConfiguration
                GetServiceActionConfiguration(new List<string> { "CompanyTypeEdit.Copy" }, _btnCopy);
            }
        }

        /// <summary>
        /// Builds the Back link. Its text is the format "Back to {0}" filled with
        /// Model.PreviousContextLabel, and its Href is Model.PreviousContextUrl. For example, the
        /// label "Company Type Management" shows as "Back to Company Type Management".
        /// </summary>
        public virtual void InitializeBackElement()
        {
            if (_lnkBack == null)
            {
                StringValueWrapper helpVal = "";
                
                _lnkBack = new MVCViewLink("Community.Companies.CompanyTypeDisplay.lnkBack")
                {
                    Controller = this,
                    Id = "lnkBack",
                    CssClass = "FenlalioButton",
                    HelpText = helpVal,
                    Title = helpVal,
                    Text = new StringFormatValueWrapper()
{
FormatString = new StringValueWrapper("Back to {0}"),
Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.PreviousContextLabel })
},
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                   // Text was just set to a format wrapper, so this block always runs. It builds a
                   // single entry from PreviousContextLabel, using an empty string when the label
                   // has no value.
                   if (_lnkBack.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object> { new { Key = String.Empty, Value = Model.PreviousContextLabel.HasValue ? Model.PreviousContextLabel.Value.ToString() : String.Empty } };
                        _lnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                _lnkBack.Href = Model.PreviousContextUrl;
                ViewData["lnkBack"] = _lnkBack;
            }
        }

        /// <summary>
        /// Top Delete button: the same Delete call, GET method and form blocking as the lower
        /// button. It has its own confirmation screen code, confMsg_TopDeleteButton, and the CSS
        /// classes "btn btn-sm btn-main".
        /// </summary>
        public virtual void InitializeTopDeleteButtonElement()
        {
            if (_btnTopDeleteButton == null)
            {
                // the delete action

                StringValueWrapper defVal = "Delete";StringValueWrapper helpVal = "Delete";
                
                _btnTopDeleteButton = new MVCViewButton("Community.Companies.CompanyTypeDisplay.btnTopDeleteButton")
                {
                    Controller = this,
                    Id = "btnTopDeleteButton",
                    CssClass = "btn btn-sm btn-main",
                    HelpText = helpVal,
                    Title = helpVal,
                    Text = defVal,
					
                };
                if (_btnTopDeleteButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var svw = _btnTopDeleteButton.Text as StringFormatValueWrapper;
                    foreach (var value in svw.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnTopDeleteButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                var dc = _btnTopDeleteButton.OnClick;
                {
                   dc.Add(new MVCViewElementCallActionTrigger()
                   {
                      AreaName = "Companies",
                      ControllerName = "CompanyTypeDisplay",
                      ActionName = "Delete",
                      UseAjax = false,
                      BlockForm = true,
                      Method = HttpVerbs.Get,
                      ConfirmationMessage = new TranslatorValueWrapper()
                      {
                         ScreenCode = "Community.Companies.CompanyTypeDisplay.confMsg_TopDeleteButton",
                         ScopeCode = SentenceTypeDataContract.System,
                         DefaultValue = new StringValueWrapper("You are about to eliminate a Company Type. Do you confirm?")
                      }
                   });

                   
                   ViewData["btnTopDeleteButton"] = _btnTopDeleteButton;
                   
                   
                           
                   // ServiceConfiguration
                   GetServiceActionConfiguration(new List<string> { "CompanyTypeDisplay.Delete" }, _btnTopDeleteButton);
                }
            }
        }

        /// <summary>
        /// Top Edit button: the same target and the same three arguments as the lower Edit button,
        /// listed with the id first.
        /// </summary>
        public virtual void InitializeTopUpdateButtonElement()
        {
            if (_btnTopUpdateButton == null)
            {
                // the Edit action

                StringValueWrapper defVal = "Edit";StringValueWrapper helpVal = "Edit";
                
                _btnTopUpdateButton = new MVCViewButton("Community.Companies.CompanyTypeDisplay.btnTopUpdateButton")
                {
                    Controller = this,
                    Id = "btnTopUpdateButton",
                    CssClass = "btn btn-sm btn-main",
                    HelpText = helpVal,
                    Title = helpVal,
                    Text = defVal,
					
                };
                if (_btnTopUpdateButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var svw = _btnTopUpdateButton.Text as StringFormatValueWrapper;
                    foreach (var value in svw.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnTopUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _btnTopUpdateButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Companies",
                    ControllerName = "CompanyTypeEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection()
{
{ new MVCViewArgument() { Name = "id", Value = Model.CompanyTypeToDisplay.Value.Id }  },
{ new MVCViewArgument() { Name = "prevCtxLbl", Value = new StringValueWrapper("Company Type Detail") }  },
{ new MVCViewArgument() { Name = "prevCtxUrl", Value = CurrentContextUrl }  }
},
                });
                   
                // ViewData
                ViewData["btnTopUpdateButton"] = _btnTopUpdateButton;
						
						
                // ServiceConfiguration
                GetServiceActionConfiguration(new List<string> { "CompanyTypeEdit.Update" }, _btnTopUpdateButton);
            }
        }

        /// <summary>
        /// Top Duplicate button: unlike the lower one, it passes prevCtxLbl and prevCtxUrl along
        /// with the Id.
        /// </summary>
        public virtual void InitializeTopCopyButtonElement()
        {
            if (_btnTopCopyButton == null)
            {
                // the Copy action

                StringValueWrapper defVal = "Duplicate";StringValueWrapper helpVal = "Duplicate";
                
                _btnTopCopyButton = new MVCViewButton("Community.Companies.CompanyTypeDisplay.btnTopCopyButton")
                {
                    Controller = this,
                    Id = "btnTopCopyButton",
                    CssClass = "btn btn-sm btn-main",
                    HelpText = helpVal,
                    Title = helpVal,
                    Text = defVal,
					
                };
                if (_btnTopCopyButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var svw = _btnTopCopyButton.Text as StringFormatValueWrapper;
                    foreach (var value in svw.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnTopCopyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _btnTopCopyButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Companies",
                    ControllerName = "CompanyTypeEdit",
                    ActionName = "Copy",
                    Arguments = new MVCViewArgumentCollection()
{
{ new MVCViewArgument() { Name = "id", Value = Model.CompanyTypeToDisplay.Value.Id }  },
{ new MVCViewArgument() { Name = "prevCtxLbl", Value = new StringValueWrapper("Company Type Detail") }  },
{ new MVCViewArgument() { Name = "prevCtxUrl", Value = CurrentContextUrl }  }
},
                });
                   
                // ViewData
                ViewData["btnTopCopyButton"] = _btnTopCopyButton;
						
						
                // ServiceConfiguration
                GetServiceActionConfiguration(new List<string> { "CompanyTypeEdit.Copy" }, _btnTopCopyButton);
            }
        }

        /// <summary>
        /// Builds the screen-number span. Its help text, tooltip and text come from the perspective
        /// placeholder methods under the key "ScreenNumber". In the Default perspective the text is
        /// "TBD" and the span receives the Default_ScreenNumber sentence code; any other
        /// perspective gives null for all three.
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            if (_spnScreenNumber == null)
            {
                _spnScreenNumber = new MVCViewSpan
                {
                    Controller = this,
                    Id = "spnScreenNumber",
                        HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"),
                        Title = InitializePerspectivePlaceholderToolTip("ScreenNumber"),
                    
                };
                
                _spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                
                
                ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
        }

        /// <summary>
        /// Builds the Help link, which redirects to Common / Help / Index and is configured under
        /// "Help.Index". OpenInNewWindow always yields false.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            if (_lnkHelp == null)
            {
                StringValueWrapper defVal = "Help";StringValueWrapper helpVal = "Help";
                
                _lnkHelp = new MVCViewLink("Community.Companies.CompanyTypeDisplay.lnkHelp")
                {
                    Controller = this,
                    Id = "lnkHelp",
                    HelpText = helpVal,
                    Title = helpVal,
                    Text = defVal,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                if (_lnkHelp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var svw = _lnkHelp.Text as StringFormatValueWrapper;
                    foreach (var value in svw.Values)
                    {
                        sentenceValues.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Common",
                    ControllerName = "Help",
                    ActionName = "Index"
                });
                   
                ViewData["lnkHelp"] = _lnkHelp;
                
                GetServiceActionConfiguration(new List<string> { "Help.Index" }, _lnkHelp);
            }
        }

        #endregion
        
        #region InitializeElements
        
        /// <summary>
        /// Builds every screen element in a fixed order after the base class's own elements: form,
        /// screen number and help first, then the fields, repeaters, lists, buttons and the Back
        /// link. OnAfterInitializeElements runs once all of them exist. The multilingual culture is
        /// updated last, from MultiLanguageSelected, which is after Name and Description have
        /// already read their text.
        /// </summary>
        public override void InitializeElements()
        {
            // The base call comes first, so this screen's elements are built on top of whatever
            // the base class prepares.
            base.InitializeElements();
            
            InitializeMainFormElement();
            InitializeScreenNumberElement();
            InitializeHelpElement();
            InitializeReferenceElement();
            InitializeNameElement();
            InitializeDescriptionElement();
            InitializeWantToDOsElement();
            InitializeScopesElement();
            InitializeMarketsElement();
            InitializePortalsElement();
            InitializeAllowedCountriesCheckboxElement();
            InitializeCountriesElement();
            InitializeDeleteElement();
            InitializeCancelElement();
            InitializeUpdateElement();
            InitializeCopyElement();
            InitializeBackElement();
            InitializeTopDeleteButtonElement();
            InitializeTopUpdateButtonElement();
            InitializeTopCopyButtonElement();
            
            // Extension point that runs after every element field has been built and registered in
            // ViewData.
            OnAfterInitializeElements();
            
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        }
        #endregion
        
        #region Update elements
        
        /// <summary>
        /// Returns the placeholder value for a key in the model's current perspective. Only Default
        /// with the key "ScreenNumber" is mapped: it returns "TBD" and, when an element is given,
        /// sets its sentence code. Any other key or perspective returns null and leaves the element
        /// alone.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> val = null;
            switch(Model.CurrentPerspective)
            {
                case CompanyTypeDisplayPerspectiveEnum.Default: switch(key)
                {
                    case "ScreenNumber":
                    val = new StringValueWrapper("TBD");
                    if (element != null) { element.SetSentenceCode("Community.Companies.CompanyTypeDisplay.Default_ScreenNumber"); }
                   break;
                }
                break;
                
            }
            return val;
        }
        
        /// <summary>
        /// Help-text counterpart: Default with "ScreenNumber" gives an empty-string wrapper, and
        /// everything else gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> val = null;
            switch(Model.CurrentPerspective)
            {
                case CompanyTypeDisplayPerspectiveEnum.Default: switch(key)
                {
                    case "ScreenNumber":
                    val = new StringValueWrapper("");
                   break;
                }
                break;
                
            }
            return val;
        }
        
        /// <summary>
        /// Tooltip counterpart: the same mapping as the help text, with an empty string for Default
        /// / "ScreenNumber" and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> val = null;
            switch(Model.CurrentPerspective)
            {
                case CompanyTypeDisplayPerspectiveEnum.Default: switch(key)
                {
                    case "ScreenNumber":
                    val = new StringValueWrapper("");
                   break;
                }
                break;
                
            }
            return val;
        }
        
        /// <summary>
        /// Nulls the listed element fields, so the next Initialize…Element calls build fresh
        /// elements from the current model. The two repeaters and the breadcrumb are not in this
        /// list and keep their instances.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _txtReference = null;
            _txtName = null;
            _txtDescription = null;
            _selMarkets = null;
            _selPortals = null;
            _chkAllowedCountriesCheckbox = null;
            _selCountries = null;
            _btnDelete = null;
            _btnCancel = null;
            _btnUpdate = null;
            _btnCopy = null;
            _lnkBack = null;
            _btnTopDeleteButton = null;
            _btnTopUpdateButton = null;
            _btnTopCopyButton = null;
            _spnScreenNumber = null;
            _lnkHelp = null;
        }
        
         /// <summary>
         /// Empty hook. Index calls it after ProcessIndexBoundArguments, and only when model
         /// storage is enabled.
         /// </summary>
         protected override void SetModelDefaultValues()
         {
                    }
         
        /// <summary>
        /// Sets the selected language to the name of the current language on every call. The
        /// language list is filled with each allowed code only while it has no value, so calling
        /// this again adds no duplicates.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // MultiLanguageSelected - DropDown
            Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;

            // MultiLanguages - InnerList
            if (!Model.MultiLanguages.HasValue)
            {
                // A new node collection is created first, then one StringValueNode is added per
                // allowed language code, in the order CommonCultureHelper returns them.
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach(string code in CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(code));
                }
            }

        }
        #endregion
        
		#region MultiLanguageChange
        /// <summary>
        /// Action that switches the display language from posted form data. When model storage is
        /// disabled and there is no model, a fresh model is initialized. The form data is then
        /// applied to the value nodes and the culture is updated, all before the credit check, and
        /// the usual gate runs around MultiLanguageChangeInternal. On any failure an Ajax request
        /// gets EmptyResult, and other requests get the full view with a message.
        /// </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            
            // Posted values reach the model's nodes before the culture update below, so the
            // culture is set from the MultiLanguageSelected value in the posted form.
            UpdateValueNodes(frmData);

            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            
            #region Specialized pre-handlers)
			   // Empty pre-handler. It runs before the credit check, so anything added to it runs
			   // even when the action is later refused.
			   MainFormUpdateReferenceDataVersionNorm();
			#endregion
            
            ActionResult result = new EmptyResult();
            // The credit check uses "CompanyTypeDisplay.MultiLanguageChange", and a successful run
            // charges ScreenCode + ".CompanyTypeDisplay.MultiLanguageChange".
            if (HasCreditsToPerformAction($"CompanyTypeDisplay.MultiLanguageChange"))
            {
               if (this.ExecuteBeforeActionMetaAction("MultiLanguageChange"))
               {
                  result = MultiLanguageChangeInternal(frmData);
                  this.ExecuteAfterActionMetaAction("MultiLanguageChange");
					   if (IsActionSuccesful())
					   {
						   Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.CompanyTypeDisplay.MultiLanguageChange", CONTROLLER_NAME, "Community");
					   }

               }
               else
               {
                   AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                   if (!Request.IsAjaxRequest())
                   {
                       InitializeElements();
                       result = View(ViewName, Model);
                   }
               }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            
            return result;
        }
        
        /// <summary>
        /// Rebuilds the Name and Description boxes for the chosen culture and renders both into the
        /// writer from CreateHtmlTextWriter, then returns EmptyResult. Each Initialize…Element
        /// method builds only while its field is null, so a box already built on this controller
        /// instance is rendered as it is, with its earlier text.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            
            InitializeNameElement();
            InitializeDescriptionElement();
            using (var buffer = CreateHtmlTextWriter())
            {
                // Name is rendered before Description into the same writer, which is disposed at
                // the end of the using block.
                _txtName.Render(buffer);
                _txtDescription.Render(buffer);
            }


            return new EmptyResult();
        }
        
        #endregion
		
        #region Main form handler
        /// <summary>
        /// Empty hook that receives the main form's posted data.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        #region Main form handler
		
        /// <summary>
        /// Empty pre-handler called by MultiLanguageChange before its credit check.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
		/// <summary>
		/// Empty private hook for extensible attributes.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
        {
        }
		
		#endregion
		
		#endregion
        #endregion
        
        /// <summary>
        /// Creates a model for the Index init action with _currentPerspective, which may be null;
        /// Index itself falls back to Default instead.
        /// </summary>
        protected override CompanyTypeDisplayModel CreateModel()
        {
            return new CompanyTypeDisplayModel(CompanyTypeDisplayInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// GET entry point. It stores the id and, when model storage is enabled, builds a new model
        /// with Default as the fallback perspective. The setup steps then run in this order: before
        /// instantiation, after instantiation, model attributes, bound arguments, default values,
        /// and the current context url. The gate follows: no credits or a failed before-action meta
        /// action adds a message, and then a non-Ajax request re-renders the full view while an
        /// Ajax request gets EmptyResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? id)
        {
        _indexId = id;
        
            if (ModelStorageEnabled)
            {
                // Instantiate model
                BeforeModelInstanciation();
                this.Model = new CompanyTypeDisplayModel(CompanyTypeDisplayInitActionEnum.Index, _currentPerspective.HasValue ? (CompanyTypeDisplayPerspectiveEnum)_currentPerspective : (CompanyTypeDisplayPerspectiveEnum)CompanyTypeDisplayPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeModelAttributes();

                // Load correct index parameters
                ProcessIndexBoundArguments();
                
                // Set default values in the model
                SetModelDefaultValues();

                // Update current context url
                this.UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            // For example, the checked key is "CompanyTypeDisplay.Index" while the charged key
            // carries the full ScreenCode prefix.
            if (HasCreditsToPerformAction($"CompanyTypeDisplay.Index"))
            {
               if (this.ExecuteBeforeActionMetaAction("Index"))
               {
                  result = IndexInternal();
                  this.ExecuteAfterActionMetaAction("Index");
					   // The credit is charged only when IsActionSuccesful reports success, after
					   // the after-action meta action has run.
					   if (IsActionSuccesful())
					   {
						   Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.CompanyTypeDisplay.Index", CONTROLLER_NAME, "Community");
					   }

               }
               else
               {
                   AddExecuteBeforeActionFailedMessage("Index");
                   if (!Request.IsAjaxRequest())
                   {
                       InitializeElements();
                       result = View(ViewName, Model);
                   }
               }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            
            return result;
        }
        
        
        /// <summary>
        /// Loads the model first. If a redirect has been requested by then, it returns EmptyResult
        /// so no view renders. AvoidInitializingElements skips building the elements and view
        /// actions but still returns the view with the model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            
            if (IsRequestBeingRedirected)
            {
                // In case of a redirect, we return an empty result
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }

            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Loads into the controller instance the bound arguments passed to the index method
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }
        
        /// <summary>
        /// Generates a hyperlink for current view's init action: index
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // With the Default perspective this yields
            // "Companies/CompanyTypeDisplay/Index?Perspective=Default"; AppendFormat writes the
            // enum by its name.
            StringBuilder sb = new StringBuilder();
            sb.Append("Companies/CompanyTypeDisplay/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return sb.ToString();
        }
        
        
        /// <summary>
        /// A link is produced only for a model created with the Index init action. A null model, or
        /// any other init action, returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string val = null;
            
            
            if (Model != null  && Model.InitAction ==CompanyTypeDisplayInitActionEnum.Index)
            {
                val = GetIndexHyperLink();
            }
            
            
            return val;
        }
        
        /// <summary>
        /// Page id lookup. A null model and the Default perspective both give the same fixed id
        /// string, and any other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string val = null;
            
            if (Model != null)
            {
                switch(Model.CurrentPerspective)
                {
                    case CompanyTypeDisplayPerspectiveEnum.Default: val = "12002250";
                    break;
                }
            }
            else
            {
                    val = "12002250";
            }
            
            return val;
        }
        
        /// <summary>
        /// Package id: the same perspective mapping with a "companies." prefix, except that a null
        /// model returns null here rather than a fixed id.
        /// </summary>
        protected override string GetPackageId()
        {
            string val = null;
           
            if (Model != null)
            {
                switch(Model.CurrentPerspective)
                {
                    case CompanyTypeDisplayPerspectiveEnum.Default: val = "companies.12002250";
                    break;
                }
            }
            
            
            return val;
        }
        
        #region Actions

         #region Delete
         /// <summary>
         /// GET action behind both Delete buttons. It runs the same credit and meta-action gate as
         /// Index under the key "CompanyTypeDisplay.Delete", with the same non-Ajax view fallback
         /// on refusal.
         /// </summary>
         [AcceptVerbs(HttpVerbs.Get)]
         public ActionResult Delete()
         {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction($"CompanyTypeDisplay.Delete"))
            {
               if (this.ExecuteBeforeActionMetaAction("Delete"))
               {
                  result = DeleteInternal();
                  this.ExecuteAfterActionMetaAction("Delete");
					   if (IsActionSuccesful())
					   {
						   Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.CompanyTypeDisplay.Delete", CONTROLLER_NAME, "Community");
					   }

               }
               else
               {
                   AddExecuteBeforeActionFailedMessage("Delete");
                   if (!Request.IsAjaxRequest())
                   {
                       InitializeElements();
                       result = View(ViewName, Model);
                   }
               }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            
            return result;
         }

         /// <summary>
         /// Builds the elements and view actions, then renders this screen's view with the current
         /// Model.
         /// </summary>
         protected virtual ActionResult DeleteInternal()
         {
            InitializeElements();
											this.InitializeViewActions();
            
            return View(ViewName, Model);
         }        
         #endregion


        #endregion
        
        /// <summary>
        /// Unless AvoidCallingInitTransaction is set, loads the screen's data in one service call.
        /// The client lives only inside the using block: a request is built from CurrentUserContext
        /// and completed by FillInitModelRequestMessage, and the response is cast to the init
        /// response type. FillModel then copies the response into the model after the client is
        /// disposed, and CurrentPageName is set from the screen's label sentence.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
            InitCompanyTypeDisplayModelResponseMessage resp = null;
            // SOA SERVICE CALL - OperationName: CompanyTypeDisplay.Init
            using (var client = new CompaniesServiceClient())
            {
                var req = new InitCompanyTypeDisplayModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);
               
                resp = (InitCompanyTypeDisplayModelResponseMessage)client.InitCompanyTypeDisplayModel(req);
                
            }
            // The response is used outside the using block, so only the data it carries is needed
            // once the client is gone.
            FillModel(resp);
            
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyTypeDisplay"));
            }
        }
        
        /// <summary>
        /// Copies each part of the response into the model, through the matching adapter.
        /// Collections are taken only when they are non-null and non-empty, so an empty list leaves
        /// the model's existing value in place. The company type and AllowedCountries need only be
        /// non-null, and AllowedCountries is assigned directly. Each OriginalValue is set to the
        /// value just loaded, and OnAfterFillModel runs after all parts are copied.
        /// </summary>
        protected virtual void FillModel(InitCompanyTypeDisplayModelResponseMessage resp)
        {
            if (resp.CompanyTypeToDisplay != null)
            {
            Model.CompanyTypeToDisplay.Value = CompaniesModelsAdapter.Transform(Model.CompanyTypeToDisplay.Value, resp.CompanyTypeToDisplay);
            Model.CompanyTypeToDisplay.OriginalValue = Model.CompanyTypeToDisplay.Value;
            }
            
            if (resp.WantToDOsToDisplay != null && resp.WantToDOsToDisplay.Count > 0)
            {
            Model.WantToDOsToDisplay.Value = CompaniesModelsAdapter.Transform(Model.WantToDOsToDisplay.Value, resp.WantToDOsToDisplay);
            Model.WantToDOsToDisplay.OriginalValue = Model.WantToDOsToDisplay.Value;
            }
            
            if (resp.ScopesToDisplay != null && resp.ScopesToDisplay.Count > 0)
            {
            Model.ScopesToDisplay.Value = CompaniesModelsAdapter.Transform(Model.ScopesToDisplay.Value, resp.ScopesToDisplay);
            Model.ScopesToDisplay.OriginalValue = Model.ScopesToDisplay.Value;
            }
            
            if (resp.MarketsToDisplay != null && resp.MarketsToDisplay.Count > 0)
            {
            // Markets and portals go through the administration adapter and countries through the
            // core adapter, while company data uses the companies adapter.
            Model.MarketsToDisplay.Value = AdministrationModelsAdapter.Transform(Model.MarketsToDisplay.Value, resp.MarketsToDisplay);
            Model.MarketsToDisplay.OriginalValue = Model.MarketsToDisplay.Value;
            }
            
            if (resp.PortalsToDisplay != null && resp.PortalsToDisplay.Count > 0)
            {
            Model.PortalsToDisplay.Value = AdministrationModelsAdapter.Transform(Model.PortalsToDisplay.Value, resp.PortalsToDisplay);
            Model.PortalsToDisplay.OriginalValue = Model.PortalsToDisplay.Value;
            }
            
            if (resp.AllowedCountries != null )
            {
            Model.AllowedCountries.Value = resp.AllowedCountries;
            Model.AllowedCountries.OriginalValue = Model.AllowedCountries.Value;
            }
            
            if (resp.CompanyTypeCountries != null && resp.CompanyTypeCountries.Count > 0)
            {
            Model.CompanyTypeCountries.Value = CompaniesModelsAdapter.Transform(Model.CompanyTypeCountries.Value, resp.CompanyTypeCountries);
            Model.CompanyTypeCountries.OriginalValue = Model.CompanyTypeCountries.Value;
            }
            
            if (resp.CountriesToDisplay != null && resp.CountriesToDisplay.Count > 0)
            {
            Model.CountriesToDisplay.Value = CoreModelsAdapter.Transform(Model.CountriesToDisplay.Value, resp.CountriesToDisplay);
            Model.CountriesToDisplay.OriginalValue = Model.CountriesToDisplay.Value;
            }

                OnAfterFillModel();
        }

        /// <summary>
        /// Tells the service which init action is running. Only Index is handled, and it sets
        /// ControllerInitActionName to "Index"; any other init action leaves the field as the
        /// request constructor set it.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitCompanyTypeDisplayModelRequestMessage req)
        {
            if(Model.InitAction == CompanyTypeDisplayInitActionEnum.Index)
            {
                req.ControllerInitActionName = CompanyTypeDisplayInitActionEnum.Index.ToString();
            }
        }
    }
}
