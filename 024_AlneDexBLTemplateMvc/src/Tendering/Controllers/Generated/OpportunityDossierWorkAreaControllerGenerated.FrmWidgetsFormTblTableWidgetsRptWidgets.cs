/*
 * Builds, once per controller instance, a repeater view element that turns each region of the
 * model's current step into one dashboard row and picks that row's widget from the region's name,
 * its visibility flag and several model flags. The repeater stores a creator delegate that the
 * value-node element creator calls for each region, passing the row index and region node. Each
 * matching condition wraps a widget element from its own initializer in a repeater item. The
 * finished repeater is then tagged on the region node and registered with the controller by name.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.BaseElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.References.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// 
    /// Generated abstract OpportunityDossierWorkArea Controller Base class
    /// 
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        #region frmWidgetsForm_tblTableWidgets_rptWidgets
        /// <summary>
        /// Does nothing after the first successful call, because the whole build is guarded by the
        /// backing field being null. The table element in _frmWidgetsFormTblTableWidgets should be
        /// initialized first, since its current value is copied into ParentElement here.
        /// </summary>
        public virtual void InitializeWidgetsFormTableWidgetsWidgetsElement()
        {

            // The null guard makes repeated calls harmless. The widget conditions are still
            // evaluated later, each time the delegate runs for a row, not when this method runs.
            if ((this._frmWidgetsFormTblTableWidgetsRptWidgets == null))
            {
                // ValueNode is a lambda, so the repeater reads Regions from whatever the model
                // holds when it evaluates it. ParentElement, by contrast, is read from the field
                // right now.
                this._frmWidgetsFormTblTableWidgetsRptWidgets = new MVCViewRepeater()
                {
                    Controller = this,
                    Id = "frmWidgetsForm_tblTableWidgets_rptWidgets",
                    ValueNode = (() => this.Model.CurrentStep.Value.Regions),
                    ParentElement = this._frmWidgetsFormTblTableWidgets,
                };
                // Called once per region with its zero-based or framework-chosen row index, which
                // is passed on unchanged to every widget initializer so that widget ids stay
                // unique per row.
                MVCViewRepeaterElementCreator<StepMetaDataRegionModelValueNode> _elementCreator = ((rowIdxWidgets, item) =>
                {
                    // One repeater element is created per region even when no condition below
                    // matches. In that case an element with no items is returned, for example for
                    // a region whose Visible value is false.
                    MVCViewRepeaterElement _item = new MVCViewRepeaterElement(this._frmWidgetsFormTblTableWidgetsRptWidgets, rowIdxWidgets)
                    {
                        Controller = this,
                    };
                    // Messages needs four things: access to the contract notice, a current
                    // contract notice, a request identifier on it, and a visible Messages region.
                    // The object.Equals checks compare boxed values, so Visible.Value must be
                    // exactly the boolean true; null or any non-bool value gives false and skips
                    // the widget.
                    if ((((bool)(this.Model.HasAccessToContractNotice.Value) 
                                == true) 
                                && ((this.Model.CurrentContractNotice.HasValue == true) 
                                && ((this.Model.CurrentContractNotice.Value.RequestUniqueIdentifier.HasValue == true) 
                                && (object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Messages") && object.Equals(item.Value.Visible.Value, true))))))
                    {
                        // Every item is parented to the row element and also added to its Items
                        // list; both links are set so the item is reachable from the row and can
                        // walk back up to it.
                        MVCViewRepeaterElementItem _itemMessages = new MVCViewRepeaterElementItem(_item)
                        {
                            ParentElement = _item,
                        };
                        _item.Items.Add(_itemMessages);
                        // Unlike the other widgets, Messages is built by an initializer that
                        // returns a table row rather than a general view element.
                        MVCViewTableRow _rowMessages = this.InitializeWidgetsFormTableWidgetsWidgetsWidgetMessagesRowMessagesElement(_itemMessages, item, rowIdxWidgets);
                        _itemMessages.Elements.Add(_rowMessages);
                    }
                    // The countdown appears only while replies are still open. If
                    // ContractNoticeClosedForReplies has no value, the HasValue test fails and no
                    // countdown is added, just as when it is true.
                    if ((object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Countdown")
                                && (object.Equals(item.Value.Visible.Value, true)
                                && ((this.Model.ContractNoticeClosedForReplies.HasValue == true)
                                && (object.Equals(this.Model.ContractNoticeClosedForReplies.Value, false))))))
                    {
                        MVCViewRepeaterElementItem _itemCountdown = new MVCViewRepeaterElementItem(_item)
                        {
                            ParentElement = _item,
                        };
                        _item.Items.Add(_itemCountdown);
                        MVCViewElement _elementCountdown = this.InitializeWidgetCountdownElement(_itemCountdown, item, rowIdxWidgets);
                        _itemCountdown.Elements.Add(_elementCountdown);
                    }
                    // Tasks depends only on the region name and visibility, with no extra model
                    // condition.
                    if ((object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Tasks") && object.Equals(item.Value.Visible.Value, true)))
                    {
                        MVCViewRepeaterElementItem _itemTasks = new MVCViewRepeaterElementItem(_item)
                        {
                            ParentElement = _item,
                        };
                        _item.Items.Add(_itemTasks);
                        MVCViewElement _elementTasks = this.InitializeWidgetTasksElement(_itemTasks, item, rowIdxWidgets);
                        _itemTasks.Elements.Add(_elementTasks);
                    }
                    if ((object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Documents") && object.Equals(item.Value.Visible.Value, true)))
                    {
                        MVCViewRepeaterElementItem _itemDocuments = new MVCViewRepeaterElementItem(_item)
                        {
                            ParentElement = _item,
                        };
                        _item.Items.Add(_itemDocuments);
                        MVCViewElement _elementDocuments = this.InitializeWidgetDocumentsElement(_itemDocuments, item, rowIdxWidgets);
                        _itemDocuments.Elements.Add(_elementDocuments);
                    }
                    // EAuction additionally requires ShowEAuctionWidget to be true on the model,
                    // so a visible EAuction region can still produce an empty row.
                    if ((object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_EAuction")
                                && (object.Equals(item.Value.Visible.Value, true)
                                && (((bool)(this.Model.ShowEAuctionWidget.Value) == true)))))
                    {
                        MVCViewRepeaterElementItem _itemEAuction = new MVCViewRepeaterElementItem(_item)
                        {
                            ParentElement = _item,
                        };
                        _item.Items.Add(_itemEAuction);
                        MVCViewElement _elementEAuction = this.InitializeWidgetEAuctionElement(_itemEAuction, item, rowIdxWidgets);
                        _itemEAuction.Elements.Add(_elementEAuction);
                    }
                    // A NegotiationReplies region is built by the negotiation replies area
                    // initializer; the local names use the PnP prefix but refer to the same
                    // widget.
                    if ((object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_NegotiationReplies")
                                && (object.Equals(item.Value.Visible.Value, true))))
                    {
                        MVCViewRepeaterElementItem _itemPnPReplies = new MVCViewRepeaterElementItem(_item)
                        {
                            ParentElement = _item,
                        };
                        _item.Items.Add(_itemPnPReplies);
                        MVCViewElement _elementPnPReplies = this.InitializeNegotiationRepliesAreaElement(_itemPnPReplies, item, rowIdxWidgets);
                        _itemPnPReplies.Elements.Add(_elementPnPReplies);
                    }
                    if ((object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Awards") && object.Equals(item.Value.Visible.Value, true)))
                    {
                        MVCViewRepeaterElementItem _itemAwards = new MVCViewRepeaterElementItem(_item)
                        {
                            ParentElement = _item,
                        };
                        _item.Items.Add(_itemAwards);
                        MVCViewElement _elementAwards = this.InitializeWidgetAwardsElement(_itemAwards, item, rowIdxWidgets);
                        _itemAwards.Elements.Add(_elementAwards);
                    }
                    if ((object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Receipts") && object.Equals(item.Value.Visible.Value, true)))
                    {
                        MVCViewRepeaterElementItem _itemReceipts = new MVCViewRepeaterElementItem(_item)
                        {
                            ParentElement = _item,
                        };
                        _item.Items.Add(_itemReceipts);
                        MVCViewElement _elementReceipts = this.InitializeWidgetReceiptsElement(_itemReceipts, item, rowIdxWidgets);
                        _itemReceipts.Elements.Add(_elementReceipts);
                    }
                    // RepliersList is added only when the current bidders replies list has a
                    // value, even if the region itself is visible.
                    if ((object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_RepliersList")
                                && (object.Equals(item.Value.Visible.Value, true)
                                && ((this.Model.CurrentBiddersRepliesList.HasValue == true)))))
                    {
                        MVCViewRepeaterElementItem _itemRepliersList = new MVCViewRepeaterElementItem(_item)
                        {
                            ParentElement = _item,
                        };
                        _item.Items.Add(_itemRepliersList);
                        MVCViewElement _elementRepliersList = this.InitializeWidgetRepliersListElement(_itemRepliersList, item, rowIdxWidgets);
                        _itemRepliersList.Elements.Add(_elementRepliersList);
                    }
                    // Announcements, Clarifications, ErrorsAndOmissions, Objections and
                    // SalesContract below all follow the same name-plus-visibility rule with no
                    // further model checks.
                    if ((object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Announcements")
                                && (object.Equals(item.Value.Visible.Value, true))))
                    {
                        MVCViewRepeaterElementItem _itemAnnouncements = new MVCViewRepeaterElementItem(_item)
                        {
                            ParentElement = _item,
                        };
                        _item.Items.Add(_itemAnnouncements);
                        MVCViewElement _elementAnnouncements = this.InitializeWidgetAnnouncementsElement(_itemAnnouncements, item, rowIdxWidgets);
                        _itemAnnouncements.Elements.Add(_elementAnnouncements);
                    }
                    if ((object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Clarifications")
                                && (object.Equals(item.Value.Visible.Value, true))))
                    {
                        MVCViewRepeaterElementItem _itemClarifications = new MVCViewRepeaterElementItem(_item)
                        {
                            ParentElement = _item,
                        };
                        _item.Items.Add(_itemClarifications);
                        MVCViewElement _elementClarifications = this.InitializeWidgetClarificationsElement(_itemClarifications, item, rowIdxWidgets);
                        _itemClarifications.Elements.Add(_elementClarifications);
                    }
                    if ((object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_ErrorsAndOmissions")
                                && (object.Equals(item.Value.Visible.Value, true))))
                    {
                        MVCViewRepeaterElementItem _itemErrorsAndOmissions = new MVCViewRepeaterElementItem(_item)
                        {
                            ParentElement = _item,
                        };
                        _item.Items.Add(_itemErrorsAndOmissions);
                        MVCViewElement _elementErrorsAndOmissions = this.InitializeWidgetErrorsAndOmissionsElement(_itemErrorsAndOmissions, item, rowIdxWidgets);
                        _itemErrorsAndOmissions.Elements.Add(_elementErrorsAndOmissions);
                    }
                    if ((object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_Objections")
                                && (object.Equals(item.Value.Visible.Value, true))))
                    {
                        MVCViewRepeaterElementItem _itemObjections = new MVCViewRepeaterElementItem(_item)
                        {
                            ParentElement = _item,
                        };
                        _item.Items.Add(_itemObjections);
                        MVCViewElement _elementObjections = this.InitializeWidgetObjectionsElement(_itemObjections, item, rowIdxWidgets);
                        _itemObjections.Elements.Add(_elementObjections);
                    }
                    if ((object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_SalesContract")
                                && (object.Equals(item.Value.Visible.Value, true))))
                    {
                        MVCViewRepeaterElementItem _itemSalesContract = new MVCViewRepeaterElementItem(_item)
                        {
                            ParentElement = _item,
                        };
                        _item.Items.Add(_itemSalesContract);
                        MVCViewElement _elementSalesContract = this.InitializeWidgetSalesContractElement(_itemSalesContract, item, rowIdxWidgets);
                        _itemSalesContract.Elements.Add(_elementSalesContract);
                    }
                    // TeamManagement is handled by two separate blocks that split on whether the
                    // dossier has a team. Because Team is either null or not, at most one team
                    // widget is added per row. Every other block tests a distinct name, so each
                    // row holds at most one item.
                    if ((object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_TeamManagement")
                                && (object.Equals(item.Value.Visible.Value, true))))
                    {
                        // With no team, the placeholder widget is shown only to users who may
                        // manage the team. For example, a user without manage access on a
                        // team-less dossier gets an empty row.
                        if ((object.Equals(this.Model.HasAccessToManageTeam.Value.Value, true) && this.Model.CurrentDossier.Value.Team.Value == null))
                        {
                            MVCViewRepeaterElementItem _itemNoTeam = new MVCViewRepeaterElementItem(_item)
                            {
                                ParentElement = _item,
                            };
                            _item.Items.Add(_itemNoTeam);
                            MVCViewElement _elementNoTeam = this.InitializeWidgetTeamManagementNoTeamElement(_itemNoTeam, item, rowIdxWidgets);
                            _itemNoTeam.Elements.Add(_elementNoTeam);
                        }
                    }
                    // Once a team exists, the management widget is added regardless of
                    // HasAccessToManageTeam.
                    if ((object.Equals(item.Value.Name.Value, "OpportunityDossier_Widget_TeamManagement")
                                && (object.Equals(item.Value.Visible.Value, true)
                                && (this.Model.CurrentDossier.Value.Team.Value != null))))
                    {
                        MVCViewRepeaterElementItem _itemTeamManagement = new MVCViewRepeaterElementItem(_item)
                        {
                            ParentElement = _item,
                        };
                        _item.Items.Add(_itemTeamManagement);
                        MVCViewElement _elementTeamManagement = this.InitializeWidgetTeamManagementElement(_itemTeamManagement, item, rowIdxWidgets);
                        _itemTeamManagement.Elements.Add(_elementTeamManagement);
                    }
                    // The row element is returned to the element creator, which collects it as the
                    // repeater's child for this region.
                    return _item;
                });
                // Binds the delegate to the region collection so the repeater can produce one row
                // per region node. Unlike ValueNode, Regions is read eagerly here, at
                // initialization time.
                this._frmWidgetsFormTblTableWidgetsRptWidgets.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<StepMetaDataRegionModelValueNode, StepMetaDataRegionModel>(this.Model.CurrentStep.Value.Regions, _elementCreator);
                // The node identifier is attached only when there is a current step and its
                // Regions node exists and is enabled; otherwise the node keeps whatever NodeId it
                // already had.
                if ((this.Model.CurrentStep.HasValue == true) 
                            && (object.ReferenceEquals(this.Model.CurrentStep.Value.Regions, null) == false))
                {
                    if (this.Model.CurrentStep.Value.Regions.IsEnabled == true)
                    {
                        // Naming the identifier with the same string as the repeater's Id ties the
                        // region node to this view element.
                        MVCViewElementNodeIdentifier _id = new MVCViewElementNodeIdentifier(this.Model.CurrentStep.Value.Regions);
                        _id.Name = "frmWidgetsForm_tblTableWidgets_rptWidgets";
                        this.Model.CurrentStep.Value.Regions.NodeId = _id;
                    }
                }
                // The registration key differs from the element's Id string, so lookups through
                // the controller must use this shorter key.
                this.AddViewElementInstance("WidgetsFormTableWidgetsWidgets", this._frmWidgetsFormTblTableWidgetsRptWidgets);
            }
        }
        #endregion
    }
}
