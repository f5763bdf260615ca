/*
 * Builds the dossier location lookup for the buyer dossier first step: a composite control made of
 * a hidden id field, a text box and a button, all stored in controller fields and registered with
 * AddViewElementInstance under fixed names. Typing in the text box fires an Ajax GET to
 * GetLocations, and its results fill the autocomplete rows from Model.FoundLocations. Picking a
 * row calls FillContactLocation with the id held in the hidden field. The button opens a modal
 * location search whose callback goes to UpdateDossierMainLocation. Each initializer is
 * null-guarded, so it runs once, and the lookup must exist before its children are made so they
 * can take it as their parent.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.DataModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.UserSession;
using Fenlalio.CommonLibrary.Permissions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.UserContext;
using Fenlalio.CommonLibrary.Documents;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Data;
using AlneDex.Mvc.Archive;
using AlneDex.Mvc.Business;
using AlneDex.Mvc.Common.Localization;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        #region Methods

        /// <summary>
        /// Creates the lookup first and then its hidden field, text box and button, so that each
        /// child's ParentElement reads the lookup that is already assigned.
        /// </summary>
        public virtual void InitializeDossierLocationElement()
        {
            // Makes repeated calls a no-op, so a lookup built earlier in the request is kept as it
            // is.
            if (this._lkpDossierLocation == null)
            {
                // Local copy of the controller captured by the lambdas below; they read the child
                // fields when the triggers and rows are evaluated, after the children have been
                // assigned.
                var _this = this;
                // IsVisible is a delegate re-evaluated on each read, while IsEnabled is computed
                // once here: the lookup is enabled only when SameAddressOfOperation is false, a
                // main location is set and its Id node is enabled; if SameAddressOfOperation is
                // true it is disabled.
                this._lkpDossierLocation = new MVCViewLookup
                {
                    Controller = this,
                    Id = "lkpDossierLocation",
                    ValueNode = () => Model.DossierLocationStreetAddress,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPerspective != BuyerDossierEditFirstStepPerspectiveEnum.ViewDossier),
                    IsEnabled = !Model.CurrentDossier.Value.SameAddressOfOperation.Value.Value && Model.DossierMainLocation.Value != null && Model.DossierMainLocation.Value.Id.IsEnabled,
                    ParentElement = this._tblSameAddressOfOperationDetailsTableTrRow2TdCell2,
                    Value = Model.DossierLocationStreetAddress,
                    HiddenValue = Model.DossierMainLocation.Value.Id,
                    RemoveInputText = true,
                };
                // The hidden field is built while _lkpDossierLocation is already set, so it
                // receives the lookup as its parent before being attached to it.
                this.InitializeDossierLocationHiddenElement();
                _this._lkpDossierLocation.HiddenField = _hdnDossierLocationHidden;
                this._lkpDossierLocation.HiddenField.Controller = this;
                this.InitializeDossierLocationTextElement();
                _this._lkpDossierLocation.TextField = _txtDossierLocationText;
                this._lkpDossierLocation.TextField.Controller = this;
                this.InitializeDossierLocationButtonElement();
                _this._lkpDossierLocation.OpenViewButton = _btnDossierLocationButton;
                this._lkpDossierLocation.OpenViewButton.Controller = this;
                // The lookup's autocomplete gets the controller as well, so the row creator and
                // the bind trigger below run against this controller.
                this._lkpDossierLocation.AutoComplete.Controller = this;
                // While the user types, this issues a GET over Ajax to GetLocations with the form
                // blocked, sending the current text box content URI-encoded.
                this._lkpDossierLocation.BindTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierEditFirstStep",
                    ActionName = "GetLocations",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument
                        {
                            // The argument name has to match the GetLocations action parameter,
                            // because MVC binds query values by name.
                            Name = "inputText",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _this._txtDossierLocationText,
                                AddEncodeUri = true,
                            },
                        },
                    }),
                };
                // On selection the hidden field already holds the row's HiddenValue, which is the
                // location id, and that id is sent to FillContactLocation as locationId.
                this._lkpDossierLocation.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierEditFirstStep",
                    ActionName = "FillContactLocation",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument
                        {
                            Name = "locationId",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _this._hdnDossierLocationHidden,
                                AddEncodeUri = true,
                            },
                        },
                    }),
                });
                this._lkpDossierLocation.DisplayButton = true;
                // Builds one autocomplete row per found location with a single column whose data
                // keys hold the id for the hidden field and the display text for the text box.
                var rowCreator = new MVCViewAutoCompleteRowCreator<LocationModelValueNode>((rowIdxAutoCompleteLocation, item) =>
                       {
                           MVCViewAutoCompleteRow row = new MVCViewAutoCompleteRow(_this._lkpDossierLocation.AutoComplete, rowIdxAutoCompleteLocation);
                           MVCViewAutoCompleteColumn col = new MVCViewAutoCompleteColumn(row);
                           col.DataKeyValues.Add("HiddenValue", item.Value.Id);
                           // Text shown for a row is the street address, three spaces, then the
                           // selected location code; for example "Main St 1" and "A12" give "Main
                           // St 1   A12".
                           col.DataKeyValues.Add("TextValue", new StringFormatValueWrapper { FormatString = new StringValueWrapper("{0}   {1}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.StreetAddress, item.Value.SelectedLocationCode }) });
                           row.Columns.Add(col);
                           // The element returned for this row is added to the column, so it
                           // renders inside the row built above.
                           var autoCompleteLocation = InitializeDossierLocationAutoCompleteLocationItemStreetAddressElement(row, item, rowIdxAutoCompleteLocation);
                           col.Elements.Add(autoCompleteLocation);

                           return row;
                       });
                // Rows come from Model.FoundLocations, which makes the autocomplete show whatever
                // the model holds when it is rendered.
                this._lkpDossierLocation.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<LocationModelValueNode, LocationModel>(Model.FoundLocations, rowCreator);
                // Gives the street address node an identifier named after the text box, so that
                // node's binding and messages map to txtDossierLocationText; skipped when the node
                // is null or disabled.
                if (!ReferenceEquals(Model.DossierLocationStreetAddress, null) && Model.DossierLocationStreetAddress.IsEnabled)
                {
                    var elementIdentifier = new MVCViewElementNodeIdentifier((INode)Model.DossierLocationStreetAddress);
                    elementIdentifier.Name = "txtDossierLocationText";
                    Model.DossierLocationStreetAddress.NodeId = elementIdentifier;
                }
                // Registered as "DossierLocation" only once, because of the null guard above.
                this.AddViewElementInstance("DossierLocation", this._lkpDossierLocation);
            }
        }
        /// <summary>
        /// Meant to be called from InitializeDossierLocationElement; called before the lookup
        /// exists, it would keep a null ParentElement, because the guard stops it from being
        /// rebuilt.
        /// </summary>
        public virtual void InitializeDossierLocationHiddenElement()
        {
            if (this._hdnDossierLocationHidden == null)
            {
                this._hdnDossierLocationHidden = new MVCViewHidden
                {
                    Controller = this,
                    Id = "hdnDossierLocationHidden",
                    Name = "hdnDossierLocationHidden",
                    ValueNode = () => Model.DossierMainLocation.Value.Id,
                    ParentElement = this._lkpDossierLocation,
                    Value = Model.DossierMainLocation.Value.Id,
                };
                // The location id node also gets an identifier named txtDossierLocationText, so it
                // is reported against the visible text box rather than the hidden field; this only
                // happens when a main location exists and its id node is enabled.
                if (Model.DossierMainLocation.HasValue && !ReferenceEquals(Model.DossierMainLocation.Value.Id, null) && Model.DossierMainLocation.Value.Id.IsEnabled)
                {
                    var elementIdentifier = new MVCViewElementNodeIdentifier(Model.DossierMainLocation.Value.Id);
                    elementIdentifier.Name = "txtDossierLocationText";
                    Model.DossierMainLocation.Value.Id.NodeId = elementIdentifier;
                }
                this.AddViewElementInstance("DossierLocationHidden", this._hdnDossierLocationHidden);
            }
        }
        /// <summary>
        /// Same ordering rule as the hidden field: ParentElement is taken from _lkpDossierLocation
        /// at creation time.
        /// </summary>
        public virtual void InitializeDossierLocationTextElement()
        {
            if (this._txtDossierLocationText == null)
            {
                // One empty wrapper serves as both help text and title, so the text box shows
                // neither.
                var staticEmptyText = new StringValueWrapper("");
                var _this = this;
                this._txtDossierLocationText = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierEditFirstStep.txtDossierLocationText")
                {
                    Controller = this,
                    Id = "txtDossierLocationText",
                    Name = "txtDossierLocationText",
                    ValueNode = () => Model.DossierLocationStreetAddress,
                    ParentElement = this._lkpDossierLocation,
                    HelpText = staticEmptyText,
                    Title = staticEmptyText,
                    Value = Model.DossierLocationStreetAddress,
                };
                // Repeats the identifier assignment from the lookup initializer, so the node is
                // tied to the text box name whichever initializer runs.
                if (!ReferenceEquals(Model.DossierLocationStreetAddress, null) && Model.DossierLocationStreetAddress.IsEnabled)
                {
                    var elementIdentifier = new MVCViewElementNodeIdentifier((INode)Model.DossierLocationStreetAddress);
                    elementIdentifier.Name = "txtDossierLocationText";
                    Model.DossierLocationStreetAddress.NodeId = elementIdentifier;
                }
                this.AddViewElementInstance("DossierLocationText", this._txtDossierLocationText);
            }
        }
        /// <summary>
        /// Builds the button that opens the location search; like the other children it takes the
        /// lookup as its parent when it is created.
        /// </summary>
        public virtual void InitializeDossierLocationButtonElement()
        {
            if (this._btnDossierLocationButton == null)
            {
                var _this = this;
                this._btnDossierLocationButton = new MVCViewButton
                {
                    Controller = this,
                    Id = "btnDossierLocationButton",
                    ParentElement = this._lkpDossierLocation,
                };
                // This runs only if the new button's Text defaults to a format wrapper; otherwise
                // no data-sentencevalues attribute is written.
                if (this._btnDossierLocationButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatWrapper = this._btnDossierLocationButton.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty t and the value as v; a
                    // value that has none becomes an empty string, so the list keeps one entry per
                    // placeholder.
                    foreach (var wrapper in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                                           {
                                               t = string.Empty,
                                               v = wrapper.HasValue ? wrapper.Value : string.Empty
                                           });
                    }
                    this._btnDossierLocationButton.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // Opens Common/LocationSelectViewInMarketplace/Search in a modal that Escape does
                // not close; the callback URL carries the model key so UpdateDossierMainLocation
                // can find this dossier model.
                this._btnDossierLocationButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "DossierLocationModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Common",
                    ControllerName = "LocationSelectViewInMarketplace",
                    ActionName = "Search",
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerDossierEditFirstStep", "UpdateDossierMainLocation"),
                });
                // Applies the service action configuration found for the key
                // "LocationSelectViewInMarketplace.Search" to the button; the key is the same
                // controller and action the modal opens.
                this.GetServiceActionConfiguration(new string[] { "LocationSelectViewInMarketplace.Search" }, this._btnDossierLocationButton);
                this.AddViewElementInstance("DossierLocationButton", this._btnDossierLocationButton);
            }
        }

        #endregion
    }
}
