/*
 * Builds the award edit page's participants/contracts switch area and its awarded-suppliers list
 * as view elements, creating each top-level element once and registering it by name through
 * AddViewElementInstance. Visibility is given as lambdas over Model, so it is decided each time
 * the wrapper is read, not when the element is built. The repeater's rows come from a chain of
 * builders: row, then cell, then summary widget, then header table and lots table. Each builder
 * receives its parent, the row's item and the row index, so the ids differ from row to row.
 * ParentElement copies whatever the container fields hold at construction time, so a container
 * assigned afterwards is not picked up.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Security;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// The null guard makes repeated calls do nothing after the first. The three text wrappers
        /// are still allocated on every call, but only the first call uses them.
        /// </summary>
        public virtual void InitializeContractsViewLinkElement()
        {
            // Help text, tooltip title and visible text all carry the same literal, each in its
            // own wrapper instance.
            IValueWrapper<string> helpText = new StringValueWrapper(@"Contracts View");
            IValueWrapper<string> titleText = new StringValueWrapper(@"Contracts View");
            IValueWrapper<string> text = new StringValueWrapper(@"Contracts View");

            if (_lnkContractsViewLink == null)
            {
                // The link shows only when the participants view is selected and the current
                // award's base state is Contract. The double .Value reads the node, then the
                // nullable bool inside it. If that bool is null, the comparison is false and the
                // link stays hidden.
                _lnkContractsViewLink = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkContractsViewLink")
                {
                    Controller = this,
                    Id = "lnkContractsViewLink",
                    CssClass = "Underline",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsParticipantsViewSelected.Value.Value == true && Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.Contract),
                    ParentElement = _divParticipantsContractViews,
                    HelpText = helpText,
                    Title = titleText,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This branch runs only if Text is a StringFormatValueWrapper or a subtype of it.
                // Each format argument becomes a pair with an empty key, and an argument with no
                // value becomes an empty string. For example, two arguments "A" and a missing one
                // serialize as [{key:"",value:"A"},{key:"",value:""}].
                if(_lnkContractsViewLink.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sfvw = _lnkContractsViewLink.Text as StringFormatValueWrapper;
                    foreach (var wrapper in sfvw.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty});
                    }
                    // The JSON is stored in the data-sentencevalues HTML attribute, so the client
                    // side can read the sentence arguments from the rendered link.
                    _lnkContractsViewLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click calls the ChangeToContractsView action of AwardEdit in this area as an
                // AJAX GET, with BlockForm set on the form while the call runs.
                _lnkContractsViewLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"AwardEdit",
                    ActionName = @"ChangeToContractsView",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

                // Passes the link together with the service action key named by its click target
                // to the base class's configuration lookup.
                GetServiceActionConfiguration(new List<string> { "AwardEdit.ChangeToContractsView" }, _lnkContractsViewLink);

                // Registration comes last, so the element is registered only after its attributes
                // and click trigger are in place.
                AddViewElementInstance("ContractsViewLink", _lnkContractsViewLink);
            }
        }

        /// <summary>
        /// Same create-once pattern as the link, but with no click behaviour, so it acts as the
        /// non-clickable form of the same text.
        /// </summary>
        public virtual void InitializeContractsViewLabelElement()
        {
            IValueWrapper<string> helpText = new StringValueWrapper(@"Contracts View");
            IValueWrapper<string> titleText = new StringValueWrapper(@"Contracts View");
            IValueWrapper<string> text = new StringValueWrapper(@"Contracts View");

            if (_lblContractsViewLabel == null)
            {
                // The label shows only when the participants view is not selected, so it never
                // appears together with the link. When IsParticipantsViewSelected holds null, both
                // the equals-true and equals-false tests fail, and neither the link nor the label
                // is shown.
                _lblContractsViewLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblContractsViewLabel")
                {
                    Controller = this,
                    Id = "lblContractsViewLabel",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsParticipantsViewSelected.Value.Value == false),
                    ParentElement = _divParticipantsContractViews,
                    HelpText = helpText,
                    Title = titleText,
                    Text = text
                };
                // Same sentence-value serialization as for the link, applied to the label's text.
                if(_lblContractsViewLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sfvw = _lblContractsViewLabel.Text as StringFormatValueWrapper;
                    foreach (var wrapper in sfvw.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty});
                    }
                    _lblContractsViewLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                AddViewElementInstance("ContractsViewLabel", _lblContractsViewLabel);
            }
        }

        public virtual void InitializeClassificationFlatTreeElement()
        {
            if (_fltClassificationFlatTree == null)
            {
                // The flat tree is visible in the participants view, while the repeater below is
                // visible otherwise. Both share _divLotClassificationArea as parent, so that area
                // shows one or the other depending on the selected view.
                _fltClassificationFlatTree = new MVCViewFlatTree(null)
                {
                    Controller = this,
                    Id = "fltClassificationFlatTree",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsParticipantsViewSelected.Value.Value == true),
                    ParentElement = _divLotClassificationArea
                };
                // The hook runs before registration, so an override can adjust the tree before it
                // is added under "ClassificationFlatTree".
                OnAfterClassificationFlatTreeElementHasInitialized(_fltClassificationFlatTree);
                AddViewElementInstance("ClassificationFlatTree", _fltClassificationFlatTree);
            }
        }

        public virtual void InitializeAwardedSuppliersRepeaterElement()
        {
            if (_rptAwardedSuppliersRepeater == null)
            {
                // ValueNode is a lambda, so it reads Model.CurrentAwardedSuppliersContracts again
                // each time it is invoked.
                _rptAwardedSuppliersRepeater = new MVCViewRepeater(null)
                {
                    Controller = this,
                    Id = "rptAwardedSuppliersRepeater",
                    ValueNode = () => Model.CurrentAwardedSuppliersContracts,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsParticipantsViewSelected.Value.Value == false),
                    ParentElement = _divLotClassificationArea
                };
                {
                    // Called once per item. It wraps the row index in a repeater element holding a
                    // single item, and that item holds one table row built from the item.
                    MVCViewRepeaterElementCreator<AwardSupplierContractReportModelValueNode> elementCreator = (int rowIdxAwardedSuppliersRepeater, AwardSupplierContractReportModelValueNode item) =>
                    {
                        MVCViewRepeaterElement repeaterElement = new MVCViewRepeaterElement(_rptAwardedSuppliersRepeater, rowIdxAwardedSuppliersRepeater, null) { Controller = this };
                        MVCViewRepeaterElementItem repeaterElementItem = new MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement};

                        repeaterElement.Items.Add(repeaterElementItem);

                        MVCViewTableRow trAwardedSuppliersContractsElement = InitializeAwardedSuppliersContractsElement(repeaterElementItem, item, rowIdxAwardedSuppliersRepeater);
                        repeaterElementItem.Elements.Add(trAwardedSuppliersContractsElement);

                        return repeaterElement;
                    };
                    // The node is passed here as a value, so the creator keeps the node Model held
                    // at this moment, unlike the ValueNode lambda above.
                    _rptAwardedSuppliersRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AwardSupplierContractReportModelValueNode, AwardSupplierContractReportModel>(Model.CurrentAwardedSuppliersContracts, elementCreator);
                }
                // Only a present and enabled node gets a NodeId, named after the repeater's id,
                // which ties the model node to this element.
                if (Model.CurrentAwardedSuppliersContracts != null && Model.CurrentAwardedSuppliersContracts.IsEnabled)
                {
                    var idNamedAwardedSuppliersRepeater = new MVCViewElementNodeIdentifier(Model.CurrentAwardedSuppliersContracts);
                    idNamedAwardedSuppliersRepeater.Name = "rptAwardedSuppliersRepeater";
                    Model.CurrentAwardedSuppliersContracts.NodeId = idNamedAwardedSuppliersRepeater;
                }

                AddViewElementInstance("AwardedSuppliersRepeater", _rptAwardedSuppliersRepeater);
            }
        }

        /// <summary>
        /// Unlike the top-level initializers, this has no null guard and returns a new row on every
        /// call, one per repeater item. For row index 2 the id is "trAwardedSuppliersContracts_2".
        /// </summary>
        public virtual MVCViewTableRow InitializeAwardedSuppliersContractsElement(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            MVCViewTableRow result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format(@"trAwardedSuppliersContracts_{0}", rowIdxAwardedSuppliersRepeater),
                ParentElement = parent
            };
            // The cell collection must exist before cells are added to it; the row holds exactly
            // one cell.
            result.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell tdCell1 = InitializeAwardedSuppliersContractsCell1Element(result, item, rowIdxAwardedSuppliersRepeater);
            result.Cells.Add(tdCell1);

            return result;
        }

        /// <summary>
        /// The id extends the row id, so row 2 gives "trAwardedSuppliersContracts_2_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeAwardedSuppliersContractsCell1Element(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            MVCViewTableCell result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format(@"trAwardedSuppliersContracts_{0}_tdCell1", rowIdxAwardedSuppliersRepeater),
                ParentElement = parent
            };
            // The child collection is created before the widget is added; the cell holds only that
            // widget.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewSummaryWidget sumAwardedSuppliersContractsWidget = InitializeAwardedSuppliersContractsCell1AwardedSuppliersContractsWidgetElement(result, item, rowIdxAwardedSuppliersRepeater);
            result.ChildElements.Add(sumAwardedSuppliersContractsWidget);

            return result;
        }

        /// <summary>
        /// The widget's title is empty and hidden, the elevator is switched on, and the content
        /// starts open. Both element collections are created before anything is added to them.
        /// </summary>
        public virtual MVCViewSummaryWidget InitializeAwardedSuppliersContractsCell1AwardedSuppliersContractsWidgetElement(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            MVCViewSummaryWidget result = new MVCViewSummaryWidget(null)
            {
                Controller = this,
                Id = string.Format(@"trAwardedSuppliersContracts_{0}_tdCell1_sumAwardedSuppliersContractsWidget", rowIdxAwardedSuppliersRepeater),
                ParentElement = parent
            };
            result.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            result.WidgetTitle = new StringValueWrapper(@"");
            result.UseElevator = BooleanValueWrapper.TRUE;
            result.ShowTitle = BooleanValueWrapper.FALSE;
            result.ContentStartsClosed = new BooleanValueWrapper(false);
            result.OpenContentPosition = SummaryWidgetOpenContentPosition.Default;

            // The header table goes into HeaderChildElements, and the lots list goes into the
            // body's ChildElements.
            MVCViewTable tblAwardedSuppliersContractsHeader = InitializeAwardedSuppliersContractsHeaderTableElement(result, item, rowIdxAwardedSuppliersRepeater);
            result.HeaderChildElements.Add(tblAwardedSuppliersContractsHeader);

            MVCViewTable tblAwardedSuppliersContractsLotsList = InitializeAwardedSuppliersContractsLotsListElement(result, item, rowIdxAwardedSuppliersRepeater);
            result.ChildElements.Add(tblAwardedSuppliersContractsLotsList);

            return result;
        }

        /// <summary>
        /// This table's id uses its own prefix rather than the row-id prefix, so row 2 gives
        /// "tblAwardedSuppliersContractsLotsList_2".
        /// </summary>
        public virtual MVCViewTable InitializeAwardedSuppliersContractsLotsListElement(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            MVCViewTable result = new MVCViewTable(null)
            {
                Controller = this,
                Id = string.Format(@"tblAwardedSuppliersContractsLotsList_{0}", rowIdxAwardedSuppliersRepeater),
                CssClass = "FenlalioGrid",
                ParentElement = parent
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The header row is assigned to HeaderRow rather than added to ChildElements. The
            // nested lots repeater is therefore the table's only child element.
            MVCViewTableHeaderRow trHeaderAwardedSuppliersContractsLots = InitializeAwardedSuppliersContractsLotsListAwardedSuppliersContractsLotsElement(result, item, rowIdxAwardedSuppliersRepeater);
            result.HeaderRow = trHeaderAwardedSuppliersContractsLots;
            MVCViewRepeater rptAwardedSuppliersLots = InitializeAwardedSuppliersContractsLotsListAwardedSuppliersLotsElement(result, item, rowIdxAwardedSuppliersRepeater);
            result.ChildElements.Add(rptAwardedSuppliersLots);

            return result;
        }
    }
}
