/*
 * Builds the search form elements for the annual purchasing plan view the first time each is
 * needed: two date boxes for the modification date range and a geographical-area lookup. Each
 * initializer links its element to a node of Model, labels it and stores it in ViewData under its
 * element id. The lookup also pulls in its hidden field, text box and button through their own
 * initializers. It then sets up ajax GET calls back to this controller: one for autocomplete and
 * one run on selection. Model and Model.SearchCriteria must be set before any initializer runs,
 * since each one reads them.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.App.Controllers;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.Mvc.Marketplace.App.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataSources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.Services.Marketplace.Contracts.DataContracts;


    /// <summary>
    /// Represents generated controller for <see cref="AnnualPurchasingPlanManagementController"/>
    /// </summary>
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {
        #region Fields


        /// <summary>
        /// Cached view elements, null until their initializer first runs; the lookup's hidden, text
        /// and button fields are filled by their own initializers and then attached to
        /// _lkpLocationCode.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbVersionDateFrom; // dtmbVersionDateFrom
        protected MVCViewDateTimeBox _dtmbVersionDateTo; // dtmbVersionDateTo
        protected MVCViewLookup _lkpLocationCode; // lkpLocationCode
        protected MVCViewHidden _hdnLocationCodeHidden; // hdnLocationCodeHidden
        protected MVCViewTextBox _txtLocationCodeText; // txtLocationCodeText
        protected MVCViewButton _btnLocationCodeButton; // btnLocationCodeButton




        #endregion 

        #region Methods

        /// <summary>
        /// Initializes the input element VersionDateFrom and assigns its value to a view property.
        /// </summary>
        public virtual void InitializeVersionDateFromElement()
        {
            // Null guard makes the method idempotent: a second call does nothing and leaves the
            // first element in ViewData, so set the field back to null to rebuild it.
            if (_dtmbVersionDateFrom == null)
            {
                // One wrapper instance feeds both HelpText and Title, so the tooltip and title
                // always show the same text.
                IValueWrapper<string> helpLabelModificationDateFrom =  new StringValueWrapper(@"Modification date from");
                // Id and Name both use "dtmbVersionDateFrom", the same string used below as the
                // node identifier name and the ViewData key; change them together.
                _dtmbVersionDateFrom = new MVCViewDateTimeBox(@"BusinessLine.App.AnnualPurchasingPlanManagement.dtmbVersionDateFrom")
                {
                    Controller = this,
                    Id = "dtmbVersionDateFrom",
                    Name = @"dtmbVersionDateFrom",
                    ValueNode = () => Model.SearchCriteria.Value.VersionDateFrom,
                    HelpText = helpLabelModificationDateFrom,
                    Title = helpLabelModificationDateFrom,
                    Value = Model.SearchCriteria.Value.VersionDateFrom};
				// ValidateWorkingHours is called once here, after the box exists because it takes
				// the element, and its result is frozen into the wrapper rather than re-evaluated
				// later.
				_dtmbVersionDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbVersionDateFrom, "Model_SearchCriteria_VersionDateFrom"));

                MVCViewElementNodeIdentifier versionDateFromIdentifier = null;
                // The identifier wraps the same VersionDateFrom node the box is bound to, and its
                // Name repeats the element id.
                versionDateFromIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.VersionDateFrom);
                versionDateFromIdentifier.Name = @"dtmbVersionDateFrom";

                // Storing the identifier on the model node gives the node the element's name and,
                // after the next line, its label text.
                Model.SearchCriteria.Value.VersionDateFrom.NodeId = versionDateFromIdentifier;
                versionDateFromIdentifier.Label = new StringValueWrapper(@"Modification date from");

                // The label's Text is the identifier's Label wrapper itself, so the label and the
                // identifier show one shared text object.
                MVCViewLabel elementbtn = new MVCViewLabel(@"BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.dtmbVersionDateFrom")
                {
                    Id = "VersionDateFromLabel",
                    Controller = this,
                    Text = versionDateFromIdentifier.Label
                };
                MVCViewLabel associatedControllerMVCViewDateTimeBox_dtmbVersionDateFrom = elementbtn;
                _dtmbVersionDateFrom.AssociatedLabel = associatedControllerMVCViewDateTimeBox_dtmbVersionDateFrom;
                // Published last, after the label is attached, so the view always receives a fully
                // built element.
                ViewData["dtmbVersionDateFrom"] = _dtmbVersionDateFrom;

            }
        }

        /// <summary>
        /// Initializes the input element VersionDateTo and assigns its value to a view property.
        /// </summary>
        public virtual void InitializeVersionDateToElement()
        {
            // Same steps as InitializeVersionDateFromElement, bound to
            // SearchCriteria.VersionDateTo and keyed "dtmbVersionDateTo"; the two boxes are built
            // independently and either may be initialized first.
            if (_dtmbVersionDateTo == null)
            {
                IValueWrapper<string> helpLabelModificationDateTo =  new StringValueWrapper(@"Modification date to");
                _dtmbVersionDateTo = new MVCViewDateTimeBox(@"BusinessLine.App.AnnualPurchasingPlanManagement.dtmbVersionDateTo")
                {
                    Controller = this,
                    Id = "dtmbVersionDateTo",
                    Name = @"dtmbVersionDateTo",
                    ValueNode = () => Model.SearchCriteria.Value.VersionDateTo,
                    HelpText = helpLabelModificationDateTo,
                    Title = helpLabelModificationDateTo,
                    Value = Model.SearchCriteria.Value.VersionDateTo};
				// Result is captured at initialization time for the VersionDateTo box, exactly as
				// for the From box.
				_dtmbVersionDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbVersionDateTo, "Model_SearchCriteria_VersionDateTo"));

                MVCViewElementNodeIdentifier versionDateToIdentifier = null;
                versionDateToIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.VersionDateTo);
                versionDateToIdentifier.Name = @"dtmbVersionDateTo";

                // Links the VersionDateTo model node to this box's identifier, so the node carries
                // its name and label.
                Model.SearchCriteria.Value.VersionDateTo.NodeId = versionDateToIdentifier;
                versionDateToIdentifier.Label = new StringValueWrapper(@"Modification date to");

                MVCViewLabel elementbtn = new MVCViewLabel(@"BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.dtmbVersionDateTo")
                {
                    Id = "VersionDateToLabel",
                    Controller = this,
                    Text = versionDateToIdentifier.Label
                };
                MVCViewLabel associatedControllerMVCViewDateTimeBox_dtmbVersionDateTo = elementbtn;
                _dtmbVersionDateTo.AssociatedLabel = associatedControllerMVCViewDateTimeBox_dtmbVersionDateTo;
                // ViewData key matches the Id given to the box above.
                ViewData["dtmbVersionDateTo"] = _dtmbVersionDateTo;

            }
        }

        /// <summary>
        /// Initializes the input element LocationCode and assigns its value to a view property.
        /// </summary>
        public virtual void InitializeLocationCodeElement()
        {
            if (_lkpLocationCode == null)
            {
                // The visible value is Model.LocationCodeText while HiddenValue is
                // SearchCriteria.LocationCode, so the lookup shows text but holds the code
                // separately.
                _lkpLocationCode = new MVCViewLookup(null)
                {
                    Controller = this,
                    Id = "lkpLocationCode",
                    ValueNode = () => Model.LocationCodeText,
                    Value = Model.LocationCodeText,
                    HiddenValue = Model.SearchCriteria.Value.LocationCode,
                    RemoveInputText = true,
                };                
                // Each sub-element initializer must leave its field non-null, because the line
                // after the assignment dereferences it to set Controller.
                InitializeLocationCodeHiddenElement();
                _lkpLocationCode.HiddenField = _hdnLocationCodeHidden;
                _lkpLocationCode.HiddenField.Controller = this;
                InitializeLocationCodeTextElement();
                _lkpLocationCode.TextField = _txtLocationCodeText;
                _lkpLocationCode.TextField.Controller = this;
                InitializeLocationCodeButtonElement();
                _lkpLocationCode.OpenViewButton = _btnLocationCodeButton; 
                _lkpLocationCode.OpenViewButton.Controller = this;
                // AutoComplete is dereferenced here, so the lookup must already expose an
                // autocomplete object after construction.
                _lkpLocationCode.AutoComplete.Controller = this;
                // Typing triggers a blocking ajax GET to LocationCodeAutoCompleteAction with the
                // text box content, URI-encoded, as inputString; the Element lambda reads
                // _txtLocationCodeText when the trigger is built, not now.
                _lkpLocationCode.BindTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AnnualPurchasingPlanManagement",
                    ActionName = "LocationCodeAutoCompleteAction",
                    UseAjax = true,
				    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            Name = "inputString",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtLocationCodeText,
                                AddEncodeUri = true,
                            },
                        },
                    })
                };
                // On selection, SetCountryLookupValue receives the chosen text as countryText and
                // the hidden field value as countryCode, both URI-encoded.
                _lkpLocationCode.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AnnualPurchasingPlanManagement",
                    ActionName = "SetCountryLookupValue",
                    UseAjax = true,
				    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            Name = "countryText",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtLocationCodeText,
                                AddEncodeUri = true,
                            },
                        },
                        new MVCViewArgument
                        {
                            Name = "countryCode",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _hdnLocationCodeHidden,
                                AddEncodeUri = true,
                            },
                        },
                    })
                });
                _lkpLocationCode.DisplayButton = true;
                // Builds one autocomplete row per item: a single column carrying the item's key as
                // HiddenValue and its value as TextValue. For example, an item with Key "01" and
                // Value "North" yields HiddenValue "01", TextValue "North".
                MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> autoCompleteConfigurator = (rowIdxLocationCodeAutoComplete, item) =>
                {
                    var tmpAutoCompleteRow = new MVCViewAutoCompleteRow(_lkpLocationCode.AutoComplete, rowIdxLocationCodeAutoComplete);
                    var tmpAutoCompleteColumn = new MVCViewAutoCompleteColumn(tmpAutoCompleteRow);
                    tmpAutoCompleteColumn.DataKeyValues.Add("HiddenValue", item.Value.Key);
                    tmpAutoCompleteColumn.DataKeyValues.Add("TextValue", item.Value.Value);
                    tmpAutoCompleteRow.Columns.Add(tmpAutoCompleteColumn);
                    // The span for the row is built from the same item and row index and placed
                    // inside that one column.
                    var spanLocationCodeFriendlyId = InitializeLocationCodeSpanFriendlyIdElement(tmpAutoCompleteRow, item, rowIdxLocationCodeAutoComplete);
                    tmpAutoCompleteColumn.Elements.Add(spanLocationCodeFriendlyId);
                    return tmpAutoCompleteRow;
                };
                // Rows are produced from Model.LocationCodeAutoCompleteDatasource through the
                // configurator above.
                _lkpLocationCode.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.LocationCodeAutoCompleteDatasource, autoCompleteConfigurator);

                MVCViewElementNodeIdentifier locationCodeIdentifier = null;
                // The identifier is attached to the LocationCodeText node, not to
                // SearchCriteria.LocationCode, matching the lookup's ValueNode.
                locationCodeIdentifier = new MVCViewElementNodeIdentifier(Model.LocationCodeText);
                locationCodeIdentifier.Name = @"lkpLocationCode";

                Model.LocationCodeText.NodeId = locationCodeIdentifier;
                locationCodeIdentifier.Label = new StringValueWrapper(@"Geographical area");

                MVCViewLabel elementbtn = new MVCViewLabel(@"BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.lkpLocationCode")
                {
                    Id = "LocationCodeLabel",
                    Controller = this,
                    Text = locationCodeIdentifier.Label
                };
                MVCViewLabel associatedControllerMVCViewLookup_lkpLocationCode = elementbtn;
                _lkpLocationCode.AssociatedLabel = associatedControllerMVCViewLookup_lkpLocationCode;
                // Stored under "lkpLocationCode", the lookup's Id, after its label, triggers and
                // row creator are all in place.
                ViewData["lkpLocationCode"] = _lkpLocationCode;

            }
        }

        #endregion
    }
}
