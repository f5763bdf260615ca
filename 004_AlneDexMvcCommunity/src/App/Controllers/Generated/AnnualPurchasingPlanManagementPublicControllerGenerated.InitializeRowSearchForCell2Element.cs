/*
 * Builds, on demand, part of a search form's view-element tree: the field cell of the search-for
 * row with its select list and red asterisk, that row's empty validation cell, and the category
 * row, whose visibility follows the selected search mode. Each Initialize method creates its
 * element only while its backing field is still null. It sets ParentElement from a field that must
 * already hold the parent, then calls the child initializers and adds their results in a fixed
 * order, so each child collection follows render order. Changing the select posts back over Ajax
 * to OnSearchForChanged.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.ActionResults;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Base.Security;
using Fenlalio.CommonLibrary.Batch;
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.SecurityProvider;
using Fenlalio.CommonLibrary.ConcreteClasses;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Cookies;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Base;
using Fenlalio.CommonLibrary.DocumentsManager.DataContracts;
using Fenlalio.CommonLibrary.DocumentsManager.WCF;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Fluent;
using Fenlalio.CommonLibrary.Formatters;
using Fenlalio.CommonLibrary.IEE;
using Fenlalio.CommonLibrary.IEE.DataContracts;
using Fenlalio.CommonLibrary.Identity;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Logging.DataContracts;
using Fenlalio.CommonLibrary.MetaModels.Base;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.Module;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Modals.BaseImplementation;
using Fenlalio.CommonLibrary.MvcLib.Models.BaseClasses;
using Fenlalio.CommonLibrary.MvcLib.Modules.BaseImplementation;
using Fenlalio.CommonLibrary.MvcLib.Pages.BaseImplementation;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using Fenlalio.CommonLibrary.MvcLib.Screens;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.CommonLibrary.Permissions;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Reporting.Enums;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Session;
using Fenlalio.CommonLibrary.Settings;
using Fenlalio.CommonLibrary.StateModel;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.TreeModel.DataContractBase;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.ValueEnhancers;
using Fenlalio.CommonLibrary.Workflow;
using Fenlalio.Builder;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.App.Models.Navigation;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.Models.Signature;
using AlneDex.Mvc.Community.App.Models.Signature.Enums;
using AlneDex.Mvc.Community.App.Models.Archive;
using System.Web.UI.WebControls;
using System.Web;
using AlneDex.Mvc.Community.App.Models.Security.Recertification;
using AlneDex.Services.Community.Contracts.App;
namespace AlneDex.Mvc.Community.App.Controllers.Generated {
    public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanManagementPublicModel>
    {
        /// <summary>
        /// Builds the "Field" cell of the search-for row. _trRowSearchFor is read when the cell is
        /// created, so the row must be initialized first or ParentElement stays null. The select is
        /// added before the asterisk span, which fixes their order inside the cell.
        /// </summary>
        public virtual void InitializeRowSearchForCell2Element() {
            if (_tdRowSearchForCell2 == null)
            {
                _tdRowSearchForCell2 = new MVCViewTableCell(null){ Controller = this, Id = "tdRowSearchForCell2", CssClass = "Field", ParentElement = _trRowSearchFor};
                _tdRowSearchForCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Calling the initializer first guarantees the field is set before it is added;
                // when the select was already built, the null check keeps that instance and it is
                // added as is.
                this.InitializeSearchForSelectElement();
                _tdRowSearchForCell2.ChildElements.Add(_selSearchForSelect);
                this.InitializespanRedSearchForElement();
                _tdRowSearchForCell2.ChildElements.Add(_spnspanRedSearchFor);
            }
        }
        /// <summary>
        /// Builds the search-for select bound to Model.SelectedSearchFor. ItemCreator makes one
        /// option per entry in Model.SearchForList: the resource key and the text come from the
        /// enum name, and the value is the enum's integer. For an entry whose value is Category,
        /// the text is "Category", the key is "Community.App.SupplierSearchFor.Category" and the
        /// value is that member's number as a string. An option is marked Selected only when
        /// SelectedSearchFor is non-null and its Value equals the entry's value. HelpText and Title
        /// share one empty wrapper.
        /// </summary>
        public virtual void InitializeSearchForSelectElement() {
            if (_selSearchForSelect == null)
            {
                StringValueWrapper _selSearchForSelectHelpText = new StringValueWrapper(@"");
                _selSearchForSelect = new MVCViewSelect("Community.App.AnnualPurchasingPlanManagementPublic.selSearchForSelect") { Controller = this, Id = "selSearchForSelect", Name = "selSearchForSelect", ValueNode = () => Model.SelectedSearchFor, ParentElement = _tdRowSearchForCell2, HelpText = _selSearchForSelectHelpText, Title = _selSearchForSelectHelpText, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Auto, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<SupplierSearchForValueNode, SupplierSearchForDataContract?>(Model.SearchForList, (itemSearchForSelect) => new MVCViewOption($"Community.App.SupplierSearchFor.{itemSearchForSelect.Value.ToString()}") { Text = new StringValueWrapper(itemSearchForSelect.Value.ToString()), Value = new StringValueWrapper(((int)itemSearchForSelect.Value).ToString()), Selected = Model.SelectedSearchFor != null && Model.SelectedSearchFor.Value.Equals(itemSearchForSelect.Value) ? true : false })};
                // Registers the screen code that prefixes every option key built above, so those
                // keys share one screen code.
                IncludedScreenCodes.AddIfNew("Community.App.SupplierSearchFor");
                // The Ajax postback submits the form (BypassFormSubmit is false) and blocks it
                // while the request runs. The target is this controller's OnSearchForChanged
                // action in its own area.
                _selSearchForSelect.OnChange.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "OnSearchForChanged", UseAjax = true, BlockForm = true });
                // The node identifier is assigned only when a selected node exists and is enabled,
                // and it takes the select's name so the node can be matched to this element.
                if (Model.SelectedSearchFor != null && Model.SelectedSearchFor.IsEnabled)
                {
                    Model.SelectedSearchFor.NodeId = new MVCViewElementNodeIdentifier(Model.SelectedSearchFor) { Name = "selSearchForSelect" };
                }
                // Uses the same action name as the trigger above, prefixed with the screen name,
                // so the select gets the service configuration for OnSearchForChanged.
                GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanManagementPublic.OnSearchForChanged" }, _selSearchForSelect);

            }
        }
        /// <summary>
        /// Builds a span with CSS class RedText and the text " *", placed after the select in the
        /// same cell. One wrapper instance serves as its Text, Title and HelpText.
        /// </summary>
        public virtual void InitializespanRedSearchForElement() {
            if (_spnspanRedSearchFor == null)
            {
                StringValueWrapper _spnspanRedSearchForText = new StringValueWrapper(@" *");
                _spnspanRedSearchFor = new MVCViewSpan("Community.App.AnnualPurchasingPlanManagementPublic.spnspanRedSearchFor") { Controller = this, Id = "spnspanRedSearchFor", CssClass = "RedText", ParentElement = _tdRowSearchForCell2, HelpText = _spnspanRedSearchForText, Title = _spnspanRedSearchForText, Text = _spnspanRedSearchForText};
                // Runs only when Text's runtime type is a StringFormatValueWrapper. Each format
                // value becomes an entry with an empty Sentence, and missing values become empty
                // strings. The list is serialized into the data-sentencevalues attribute.
                if (_spnspanRedSearchFor.Text is StringFormatValueWrapper)
                {
                    List<object> senteceValueInfoForTitle = new List<object>();
                    var stringWrapper = _spnspanRedSearchFor.Text as StringFormatValueWrapper;
                    foreach (var obj in stringWrapper.Values)
                    {
                        senteceValueInfoForTitle.Add(new { Sentence = string.Empty, Value = (obj.HasValue ? obj.Value : string.Empty) });
                    }
                    _spnspanRedSearchFor.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(senteceValueInfoForTitle);
                }
            }
        }
        /// <summary>
        /// Third cell of the search-for row, styled "Validation". No child elements are created
        /// here, and its parent is the same row as the other two cells.
        /// </summary>
        public virtual void InitializeRowSearchForCell3Element() {
            if (_tdRowSearchForCell3 == null)
            {
                _tdRowSearchForCell3 = new MVCViewTableCell(null){ Controller = this, Id = "tdRowSearchForCell3", CssClass = "Validation", ParentElement = _trRowSearchFor};
            }
        }
        public virtual void InitializeRowCategoryElement() {
            if (_trRowCategory == null)
            {
                // The row's visibility is a delegate, so it is evaluated each time it is read
                // rather than once here. It is true only when the selected value is Category or
                // CategoryAndText, and it dereferences Model.SelectedSearchFor, which therefore
                // must be non-null whenever visibility is read. The three cells are added in
                // Label, Field, Validation order, matching the search-for row.
                this._trRowCategory = new MVCViewTableRow(null){ Controller = this, Id = "trRowCategory", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SelectedSearchFor.Value, SupplierSearchForDataContract.Category) || object.Equals(Model.SelectedSearchFor.Value, SupplierSearchForDataContract.CategoryAndText)), ParentElement = _tblSearchFieldsTable};
                this._trRowCategory.Cells = new MVCViewTableCellCollection();
                this.InitializeRowCategoryCell1Element();
                this._trRowCategory.Cells.Add(_tdRowCategoryCell1);
                this.InitializeRowCategoryCell2Element();
                this._trRowCategory.Cells.Add(_tdRowCategoryCell2);
                this.InitializeRowCategoryCell3Element();
                this._trRowCategory.Cells.Add(_tdRowCategoryCell3);
            }
        }
        /// <summary>
        /// Builds the "Label" cell of the category row, with the category label as its only child;
        /// _trRowCategory must already be set to serve as parent.
        /// </summary>
        public virtual void InitializeRowCategoryCell1Element() {
            if (_tdRowCategoryCell1 == null)
            {
                _tdRowCategoryCell1 = new MVCViewTableCell(null){ Controller = this, Id = "tdRowCategoryCell1", CssClass = "Label", ParentElement = _trRowCategory};
                _tdRowCategoryCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCategoryLabelElement();
                _tdRowCategoryCell1.ChildElements.Add(_lblCategoryLabel);
            }
        }
        public virtual void InitializeCategoryLabelElement() {
            if (_lblCategoryLabel == null)
            {
                // The label text is a fixed literal rather than a resource lookup, and the same
                // wrapper is reused for Title and HelpText.
                StringValueWrapper _lblCategoryLabelText = new StringValueWrapper("UNSPSC Code");
                _lblCategoryLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanManagementPublic.lblCategoryLabel") { Controller = this, Id = "lblCategoryLabel", ParentElement = _tdRowCategoryCell1, HelpText = _lblCategoryLabelText, Title = _lblCategoryLabelText, Text = _lblCategoryLabelText};
                // Same format-value serialization as for the asterisk span. It applies only if the
                // label's Text is a StringFormatValueWrapper at run time.
                if (_lblCategoryLabel.Text is StringFormatValueWrapper)
                {
                    List<object> senteceValueInfoForTitle = new List<object>();
                    var stringWrapper = _lblCategoryLabel.Text as StringFormatValueWrapper;
                    foreach (var obj in stringWrapper.Values)
                    {
                        senteceValueInfoForTitle.Add(new { Sentence = string.Empty, Value = (obj.HasValue ? obj.Value : string.Empty) });
                    }
                    _lblCategoryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(senteceValueInfoForTitle);
                }
            }
        }
        /// <summary>
        /// Builds the "Field" cell of the category row, which holds only the category div; the
        /// div's initializer reads this field as its parent, so the cell is assigned before that
        /// call.
        /// </summary>
        public virtual void InitializeRowCategoryCell2Element() {
            if (_tdRowCategoryCell2 == null)
            {
                _tdRowCategoryCell2 = new MVCViewTableCell(null){ Controller = this, Id = "tdRowCategoryCell2", CssClass = "Field", ParentElement = _trRowCategory};
                _tdRowCategoryCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCategoryDivElement();
                _tdRowCategoryCell2.ChildElements.Add(_divCategoryDiv);
            }
        }
        /// <summary>
        /// Builds the div that groups the category tag, the add link and the red asterisk span, in
        /// that render order. _tdRowCategoryCell2 must be set before this runs, because the div
        /// takes it as its parent when created.
        /// </summary>
        public virtual void InitializeCategoryDivElement() {
            if (_divCategoryDiv == null)
            {
                _divCategoryDiv = new MVCViewDiv(null){ Controller = this, Id = "divCategoryDiv", ParentElement = _tdRowCategoryCell2};
                _divCategoryDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCategoryTagElement();
                _divCategoryDiv.ChildElements.Add(_tagCategoryTag);
                this.InitializeCategoryLinkAddElement();
                _divCategoryDiv.ChildElements.Add(_lnkCategoryLinkAdd);
                this.InitializespanRedCategoriesElement();
                _divCategoryDiv.ChildElements.Add(_spnspanRedCategories);
            }
        }
    }
}
