/*
 * Builds the grid that lists a dossier's opening phases and the per-row links used to open each
 * phase from it. InitializeOpeningPhasesElement creates the grid once, defines its four header
 * columns, and installs a row factory that the grid runs for each item of Model.OpeningPhases. For
 * each row, the factory builds four columns and fills them by calling the Initialize…Element
 * methods with the column, the item and the row index. The two link builders route to the same
 * controller by different means: an AJAX GET trigger for the in-page link and a prebuilt URL for
 * the new-tab link.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        /// <summary>
        /// Lazily builds the opening-phases grid and stores it in _grdOpeningPhases; later calls do
        /// nothing because the field is already set. Rows are not created here, only the recipe for
        /// creating them from Model.OpeningPhases.
        /// </summary>
        public virtual void InitializeOpeningPhasesElement()
        {
            // The null check makes repeated calls idempotent, so an overriding or calling method
            // can invoke this freely without duplicating header columns or replacing the row
            // creator.
            if ((this._grdOpeningPhases == null))
            {
                // One empty wrapper instance is shared as both HelpText and Title, so the grid
                // carries no tooltip or caption text of its own.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper help = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ParentElement reads _divOpeningPhasesContent at this moment, so the container's
                // field must already be initialized for the grid to get its parent. IsVisible
                // wraps a lambda, so visibility is computed from the current model each time it is
                // read and requires OpeningPhases to have a value.
                this._grdOpeningPhases = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.grdOpeningPhases")
                {
                    Controller = this,
                    Id = "grdOpeningPhases",
                    ValueNode = () => base.Model.OpeningPhases,
                    CssClass = "GridContainer_2",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (base.Model.OpeningPhases.HasValue && (base.Model.OpeningPhases.Value.ChildNodesCount >= 0))),
                    ParentElement = this._divOpeningPhasesContent,
                    HelpText = help,
                    Title = help,
                    TableCssClass = "FenlalioGrid_2",
                    IsSelectable = false,
                };
                // Each header column's Id is the key that body cells reference through HeaderId,
                // so renaming one of these Ids requires renaming the matching HeaderId in the row
                // factory below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn envelopeNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdEnvelopeNameCol@")
                {
                    Id = "grdOpeningPhases_thEnvelopeName",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name"),
                    DisplayOrderBy = false,
                };
                // Header columns are added in display order (name, estimated date, opening date,
                // state), and the row factory adds its body columns in the same order.
                this._grdOpeningPhases.HeaderColumns.Add(envelopeNameCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn estimatedOpeningDateTimeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdEstimatedOpeningDateTimeCol@" +
                        "")
                {
                    Id = "grdOpeningPhases_thEstimatedOpeningDateTime",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Estimated opening date"),
                    DisplayOrderBy = false,
                };
                this._grdOpeningPhases.HeaderColumns.Add(estimatedOpeningDateTimeCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn openingDateTimeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdOpeningDateTimeCol@")
                {
                    Id = "grdOpeningPhases_thOpeningDateTime",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Opening date"),
                    DisplayOrderBy = false,
                };
                this._grdOpeningPhases.HeaderColumns.Add(openingDateTimeCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn openingPhaseStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdOpeningPhaseStateCol@")
                {
                    Id = "grdOpeningPhases_thOpeningPhaseState",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State"),
                    DisplayOrderBy = false,
                };
                this._grdOpeningPhases.HeaderColumns.Add(openingPhaseStateCol);
                // Invoked once per item with its zero-based index, the factory returns a fully
                // populated row. The index is passed to every element initializer so that element
                // Ids stay unique across rows.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode> rowsCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode>((int rowIdxOpeningPhases, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item) =>
                        {
                            // The row reuses the grid's IsVisible wrapper object, so every row
                            // hides and shows together with the grid instead of having its own
                            // condition.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow res = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdOpeningPhases, rowIdxOpeningPhases)
                            {
                                Controller = this,
                                IsVisible = this._grdOpeningPhases.IsVisible,
                            };
                            // Cell Ids carry no row index and repeat on every row, while HeaderId
                            // ties each cell to its header column; uniqueness per row comes only
                            // from the elements placed inside the cells.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn envelopeNameColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(res)
                            {
                                Id = "grdOpeningPhasestd_thEnvelopeName",
                                HeaderId = "grdOpeningPhases_thEnvelopeName",
                            };
                            res.Columns.Add(envelopeNameColumn);
                            // The name cell holds two links, added in this order: the in-page link
                            // first and the new-tab icon second, which is also the order in which
                            // they render within the cell.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink phaseViewLink = InitializePhaseViewLinkElement(envelopeNameColumn, item, rowIdxOpeningPhases);
                            envelopeNameColumn.Elements.Add(phaseViewLink);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink phaseViewLinkNewTab = InitializePhaseViewLinkNewTabElement(envelopeNameColumn, item, rowIdxOpeningPhases);
                            envelopeNameColumn.Elements.Add(phaseViewLinkNewTab);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn estimatedOpeningDateTimeColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(res)
                            {
                                Id = "grdOpeningPhasestd_thEstimatedOpeningDateTime",
                                HeaderId = "grdOpeningPhases_thEstimatedOpeningDateTime",
                            };
                            res.Columns.Add(estimatedOpeningDateTimeColumn);
                            // The returned element is added to the same column that was passed in
                            // as its parent, so the parent reference and the containing collection
                            // agree.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox estimatedOpeningDateTime = InitializeEstimatedOpeningDateTimeElement(estimatedOpeningDateTimeColumn, item, rowIdxOpeningPhases);
                            estimatedOpeningDateTimeColumn.Elements.Add(estimatedOpeningDateTime);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn openingDateTimeColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(res)
                            {
                                Id = "grdOpeningPhasestd_thOpeningDateTime",
                                HeaderId = "grdOpeningPhases_thOpeningDateTime",
                            };
                            res.Columns.Add(openingDateTimeColumn);
                            // The opening-date cell receives two elements, a date box followed by
                            // a span, both built from the same item and row index.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox openingDateTime = InitializeOpeningDateTimeElement(openingDateTimeColumn, item, rowIdxOpeningPhases);
                            openingDateTimeColumn.Elements.Add(openingDateTime);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan openingDateTimeNullable = InitializeOpeningDateTimeNullableElement(openingDateTimeColumn, item, rowIdxOpeningPhases);
                            openingDateTimeColumn.Elements.Add(openingDateTimeNullable);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn openingPhaseStateColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(res)
                            {
                                Id = "grdOpeningPhasestd_thOpeningPhaseState",
                                HeaderId = "grdOpeningPhases_thOpeningPhaseState",
                            };
                            res.Columns.Add(openingPhaseStateColumn);
                            // The state cell contains only the single span returned for this item.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lblOpeningPhaseState = InitializeOpeningPhaseStateElement(openingPhaseStateColumn, item, rowIdxOpeningPhases);
                            openingPhaseStateColumn.Elements.Add(lblOpeningPhaseState);
                            return res;
                        });
                // The grid's row source is tied to the OpeningPhases node that exists now; if the
                // model later replaces that node, this creator still refers to the old one.
                this._grdOpeningPhases.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel>(base.Model.OpeningPhases, rowsCreator);
                // The node ID is assigned only when the collection exists and is enabled;
                // otherwise the grid is still built, but the collection gets no identifier.
                if ((!object.ReferenceEquals(base.Model.OpeningPhases, null) 
                            && base.Model.OpeningPhases.IsEnabled))
                {
                    // The identifier is named "grdOpeningPhases", the same value as the grid's Id,
                    // which links the collection node to that grid element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier idOpeningPhasesItemList = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.OpeningPhases);
                    idOpeningPhasesItemList.Name = "grdOpeningPhases";
                    base.Model.OpeningPhases.NodeId = idOpeningPhasesItemList;
                }
            }
        }
        
        /// <summary>
        /// Builds the in-page link shown as the phase's envelope name in one row; clicking it sends
        /// an AJAX request instead of following an href.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializePhaseViewLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement envelopeNameColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The Id includes the row index, so row 2 gets "lnkPhaseViewLink_2" and links in
            // different rows never collide.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink res = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink()
            {
                Controller = this,
                Id = string.Format("lnkPhaseViewLink_{0}", rowIdxOpeningPhases),
                CssClass = "FenlalioBlueButton FontSize12",
                ParentElement = envelopeNameColumn,
            };
            // The link text comes from GetOpeningPhaseEnvelopeNameLabel applied to the item's
            // label, so its wrapper type depends on that method, and that type decides whether the
            // branch below runs.
            res.Text = this.GetOpeningPhaseEnvelopeNameLabel(item.Value.Label);
            // A constant false keeps this link in the current window, unlike its new-tab
            // counterpart.
            res.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
            // When the text is a format wrapper, its argument values are also exposed as an HTML
            // attribute alongside the text.
            if ((res.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFormatText = (res.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                // Each format value becomes an object with an empty name and its value, or an
                // empty string when it has none. For example, values "A" and an empty wrapper
                // yield [{name:"",value:"A"},{name:"",value:""}], in the same order as Values.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in strFormatText.Values)
                {
                    sentenceValues.Add(new 
                            {
                                name = string.Empty,
                                value = (value.HasValue ? value.Value : string.Empty),
                            });
                }
                // The list is serialized with the helper meant for attribute context, so the JSON
                // can sit inside data-sentencevalues.
                res.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A GET request to RedirectToProcedureInbox is sent via AJAX with the form blocked
            // while it runs, which keeps a second click from firing during the request.
            res.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "BuyerDossierWorkspaceSpecificAreaGrids",
                ActionName = "RedirectToProcedureInbox",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                // Both argument values are read when the link is built, so the
                                // inbox identifier and phase Id are fixed per row at
                                // initialization time.
                                Name = "docUniqueIdentifier",
                                Value = base.Model.InboxUniqueIdentifier,
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "phaseId",
                                Value = item.Value.Id,
                            }}),
            });
            // The action key passed here is the same controller.action pair as the trigger above,
            // so the configuration lookup and the click target stay aligned.
            this.GetServiceActionConfiguration(new string[] {
                        "BuyerDossierWorkspaceSpecificAreaGrids.RedirectToProcedureInbox"}, res);
            return res;
        }
        
        /// <summary>
        /// Builds the icon link that opens the same phase in a new browser tab by using a real Href
        /// instead of an AJAX trigger.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializePhaseViewLinkNewTabElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement envelopeNameColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // A single "Open in New Tab" wrapper serves as help text, title and link text, so
            // changing it updates all three.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper help = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Open in New Tab");
            // The Id carries the row index, so row 0 gets "lnkPhaseViewLinkNewTab_0", and
            // OpenInNewWindow is constantly true, unlike the in-page link.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink res = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.lnkPhaseViewLinkNewTab@")
            {
                Controller = this,
                Id = string.Format("lnkPhaseViewLinkNewTab_{0}", rowIdxOpeningPhases),
                CssClass = "FenlalioImageOpenNewTabGrey",
                Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Open in New Tab"),
                ParentElement = envelopeNameColumn,
                HelpText = help,
                Title = help,
                Text = help,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => true),
            };
            // This branch runs only if Text is a format wrapper and produces the same
            // data-sentencevalues attribute as the in-page link.
            if ((res.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFormatText = (res.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in strFormatText.Values)
                {
                    sentenceValues.Add(new 
                            {
                                name = string.Empty,
                                value = (value.HasValue ? value.Value : string.Empty),
                            });
                }
                res.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Unlike the AJAX link, these arguments also carry the model key as "mkey", because
            // the new-tab request starts a separate page load rather than an in-page call.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "mkey",
                            Value = base.Model.ModelKey,
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "docUniqueIdentifier",
                            Value = base.Model.InboxUniqueIdentifier,
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "phaseId",
                            Value = item.Value.Id,
                        }});
            // The URL is built once, when the link is built, from the area, controller, new-window
            // action and the three arguments, so the Href does not change if the model changes
            // later.
            res.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "BuyerDossierWorkspaceSpecificAreaGrids", "RedirectToProcedureInboxInNewWindow", arguments, false));
            // The configuration lookup uses the new-window action key, matching the action encoded
            // in the Href.
            this.GetServiceActionConfiguration(new string[] {
                        "BuyerDossierWorkspaceSpecificAreaGrids.RedirectToProcedureInboxInNewWindow"}, res);
            return res;
        }
    }
}
