/*
 * Lazily builds part of the view-element tree for the preliminary report section of an award edit
 * form: table cells, a row, a date-time box and a label, each created once and kept in a field.
 * Each Initialize method returns at once when its field is already set. Otherwise it builds the
 * element with this controller, an Id and the parent field as ParentElement. It then fills any
 * child collection by calling the child's Initialize method and adding the child field, and
 * registers the element by name with AddViewElementInstance. A child reads its parent field when
 * it is built, so the parent field must be assigned before the child initializers run; the parent
 * methods here do that by assigning first.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Documents;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated
        : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        #region Generated InitMethods

        /// <summary>
        /// Builds the layout cell that holds the objections due date box, inside the layout row of
        /// the row's second cell.
        /// </summary>
        public virtual void InitializePreliminarReportObjectionsDueDateRowCell2LayoutTableLayoutRowLayoutCellDateTimeElement()
        {
            // The null check makes repeated calls harmless: the cell, its child and its
            // registration are created only on the first call.
            if (this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRowTdLayoutCellDateTime == null)
            {
                this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRowTdLayoutCellDateTime = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trPreliminarReportObjectionsDueDateRow_tdCell2_tblLayoutTable_trLayoutRow_tdLayoutCellDateTime",
                    ParentElement = _trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRow
                };
    
                // The collection must exist before the box is added. The box is built only after
                // this cell's field is set, so the box gets this cell as its parent rather than
                // null.
                this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRowTdLayoutCellDateTime.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePreliminarReportObjectionsDueDateElement();
                
                this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRowTdLayoutCellDateTime
                    .ChildElements
                    .Add(_dtmbPreliminarReportObjectionsDueDate);
    
                // Registers the cell under a name made from its position in the layout, not under
                // its Id string.
                AddViewElementInstance("PreliminarReportObjectionsDueDateRowCell2LayoutTableLayoutRowLayoutCellDateTime", _trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRowTdLayoutCellDateTime);

            }
        }

        /// <summary>
        /// Builds the date-time box bound to the current preliminary report's objections due date.
        /// ValueNode keeps a delegate that reads the model node later, while Value captures the
        /// node as it is now.
        /// </summary>
        public virtual void InitializePreliminarReportObjectionsDueDateElement()
        { 
            // If the cell initializer runs first, this field is already set, and the cell's later
            // Add reuses the same instance.
            if (this._dtmbPreliminarReportObjectionsDueDate == null)
            {
                // One empty wrapper is shared as both help text and title, so the box shows
                // neither.
                var helpAndTitleText = new StringValueWrapper("");
                
                this._dtmbPreliminarReportObjectionsDueDate = new MVCViewDateTimeBox("BusinessLine.Tendering.AwardEdit.dtmbPreliminarReportObjectionsDueDate")
                                                      {
                                                          Controller = this,
                                                          Id = "dtmbPreliminarReportObjectionsDueDate",
                                                          Name = "dtmbPreliminarReportObjectionsDueDate",
                                                          ValueNode = () => Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate,
                                                          ParentElement = _trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRowTdLayoutCellDateTime,
                                                          HelpText = helpAndTitleText,
                                                          Title = helpAndTitleText,
                                                          Value = Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate,
                                                					TimeZoneCode = Model.CurrentRequest.Value.TimeZoneCode
                                                      }; 	
					// The working-hours flag is worked out once, when the box is built, from the
					// box and the model path key. Later changes to the model do not recompute it.
					_dtmbPreliminarReportObjectionsDueDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbPreliminarReportObjectionsDueDate, "Model_CurrentPreliminaryReport_PreliminarReportObjectionsDueDate"));
                                                      
				// When the date changes, the client sends an AJAX GET to
				// AwardEdit/UpdatePreliminaryReportObjectionsDate. The form is blocked until it
				// returns, and the box's current form value is passed URI-encoded as the "value"
				// argument.
				this._dtmbPreliminarReportObjectionsDueDate.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AwardEdit",
                    ActionName = "UpdatePreliminaryReportObjectionsDate",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "value", Value = new MVCViewFormElementArgumentValue{ Element = () => _dtmbPreliminarReportObjectionsDueDate, AddEncodeUri = true} } })
                });

                // A node identifier is attached only when the report exists and its due date node
                // is present and enabled. A disabled node keeps whatever NodeId it already had.
                if (Model.CurrentPreliminaryReport.HasValue && Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate != null && Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate.IsEnabled)
                {
					// The identifier is built from the model node itself and renamed with a "_txt"
					// suffix. For example, the box Id "dtmbPreliminarReportObjectionsDueDate"
					// becomes "dtmbPreliminarReportObjectionsDueDate_txt".
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate);
					nodeIdentifier.Name =  "dtmbPreliminarReportObjectionsDueDate_txt";
                    Model.CurrentPreliminaryReport.Value.PreliminarReportObjectionsDueDate.NodeId = nodeIdentifier;
                }
        
				// Passes the same action key that the change trigger calls, together with the box,
				// to the service action configuration.
				this.GetServiceActionConfiguration(new List<string>(){"AwardEdit.UpdatePreliminaryReportObjectionsDate"}, _dtmbPreliminarReportObjectionsDueDate); 
                AddViewElementInstance("PreliminarReportObjectionsDueDate", _dtmbPreliminarReportObjectionsDueDate);	
            }
        }

        /// <summary>
        /// Builds the empty timezone cell next to the date cell in the same layout row; no child
        /// elements are created for it here.
        /// </summary>
        public virtual void InitializePreliminarReportObjectionsDueDateRowCell2LayoutTableLayoutRowLayoutTimezoneElement()
        {
            if (this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRowTdLayoutTimezone == null)
            {
                this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRowTdLayoutTimezone = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trPreliminarReportObjectionsDueDateRow_tdCell2_tblLayoutTable_trLayoutRow_tdLayoutTimezone",
                    ParentElement = _trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRow
                };
    
                AddViewElementInstance("PreliminarReportObjectionsDueDateRowCell2LayoutTableLayoutRowLayoutTimezone", _trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRowTdLayoutTimezone);

            }
        }

        /// <summary>
        /// The third cell of the due date row carries the "Validation" CSS class and is attached
        /// directly to the row, not to the inner layout table.
        /// </summary>
        public virtual void InitializePreliminarReportObjectionsDueDateRowCell3Element()
        {
            if (this._trPreliminarReportObjectionsDueDateRowTdCell3 == null)
            {
                this._trPreliminarReportObjectionsDueDateRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trPreliminarReportObjectionsDueDateRow_tdCell3",
                    CssClass="Validation",
                    ParentElement = _trPreliminarReportObjectionsDueDateRow
                };
    
                AddViewElementInstance("PreliminarReportObjectionsDueDateRowCell3", _trPreliminarReportObjectionsDueDateRowTdCell3);

            }
        }

        /// <summary>
        /// Builds the announcement message row in the preliminary report table, with its three
        /// cells in order.
        /// </summary>
        public virtual void InitializePreliminarReportAnnouncementMessageRowElement()
        {
            if (this._trPreliminarReportAnnouncementMessageRow == null)
            {
                // IsVisible is a delegate, so visibility is re-evaluated against the model each
                // time it is read. The row shows only when final documents exist with at least one
                // child node, the send action flag equals true, and the award's base state is
                // InMakingState. For example, zero child nodes or a null flag hides it.
                this._trPreliminarReportAnnouncementMessageRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trPreliminarReportAnnouncementMessageRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.PreliminaryReportFinalDocuments.HasValue && Model.PreliminaryReportFinalDocuments.Value.ChildNodesCount > 0 && Equals(Model.IsSendPreliminaryReportActionAvailable.Value.Value,true) && Equals(Model.CurrentAward.Value.BaseState.Value,AwardStateDataContract.InMakingState)),
                    ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTable
                };
    
                // Each cell initializer must run before its Add, because Add reads the field the
                // initializer sets. The order of the calls fixes the column order 1, 2, 3.
                this._trPreliminarReportAnnouncementMessageRow.Cells = new MVCViewTableCellCollection();
                this.InitializePreliminarReportAnnouncementMessageRowCell1Element();
                this._trPreliminarReportAnnouncementMessageRow.Cells.Add(this._trPreliminarReportAnnouncementMessageRowTdCell1);
                this.InitializePreliminarReportAnnouncementMessageRowCell2Element();
                this._trPreliminarReportAnnouncementMessageRow.Cells.Add(this._trPreliminarReportAnnouncementMessageRowTdCell2);
                this.InitializePreliminarReportAnnouncementMessageRowCell3Element();
                this._trPreliminarReportAnnouncementMessageRow.Cells.Add(this._trPreliminarReportAnnouncementMessageRowTdCell3);
                AddViewElementInstance("PreliminarReportAnnouncementMessageRow", _trPreliminarReportAnnouncementMessageRow);

            }
        }

        /// <summary>
        /// The first cell holds the label and is styled as a label aligned to the top.
        /// </summary>
        public virtual void InitializePreliminarReportAnnouncementMessageRowCell1Element()
        {
            if (this._trPreliminarReportAnnouncementMessageRowTdCell1 == null)
            {
                this._trPreliminarReportAnnouncementMessageRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trPreliminarReportAnnouncementMessageRow_tdCell1",
                    CssClass="Label VerticalAlignTop",
                    ParentElement = _trPreliminarReportAnnouncementMessageRow
                };
    
                this._trPreliminarReportAnnouncementMessageRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContentBodyElement();
                
                this._trPreliminarReportAnnouncementMessageRowTdCell1
                    .ChildElements
                    .Add(_lblContentBody);
    
                AddViewElementInstance("PreliminarReportAnnouncementMessageRowCell1", _trPreliminarReportAnnouncementMessageRowTdCell1);

            }
        }

        /// <summary>
        /// Builds the "Announcement Message:" label, which uses the same text as its help, title
        /// and caption.
        /// </summary>
        public virtual void InitializeContentBodyElement()
        { 
            if (this._lblContentBody == null)
            {
                var helpAndTitleText = new StringValueWrapper("Announcement Message:");
                
                // AssociatedElementId ties the label to the rich text area that the second cell of
                // this row holds.
                this._lblContentBody = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblContentBody")
                                                      {
                                                          Controller = this,
                                                          Id = "lblContentBody",
                                                          ParentElement = _trPreliminarReportAnnouncementMessageRowTdCell1,
                                                          HelpText = helpAndTitleText,
                                                          Title = helpAndTitleText,
                                                          Text = helpAndTitleText,
                                                  AssociatedElementId = "rtxaAnnoucementArea",
                                                      }; 	
							// Only a format wrapper carries sentence values, so for a plain string
							// wrapper no data attribute is written.
							if(this._lblContentBody.Text is StringFormatValueWrapper)
							{
								List<dynamic> sentenceValuesList = new List<dynamic>();
								
								var sentenceValues = this._lblContentBody.Text as StringFormatValueWrapper;
								// Each format value becomes a pair with an empty FirstValue and
								// the value as SecondValue, or an empty string when it has none.
								// For example, values "A" and none give [{"",A},{"",""}].
								foreach (var item in sentenceValues.Values)
								{
									sentenceValuesList.Add(new { FirstValue = string.Empty, SecondValue = (item.HasValue) ? item.Value : string.Empty});
								}
								
								// The pair list is serialized as JSON into the data-sentencevalues
								// HTML attribute for the client to read.
								this._lblContentBody.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
							}
                AddViewElementInstance("ContentBody", _lblContentBody);	
            }
        }

        /// <summary>
        /// The second cell is the field cell. It holds the rich text area and then the plain text
        /// area, both initialized and added in that order.
        /// </summary>
        public virtual void InitializePreliminarReportAnnouncementMessageRowCell2Element()
        {
            if (this._trPreliminarReportAnnouncementMessageRowTdCell2 == null)
            {
                this._trPreliminarReportAnnouncementMessageRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trPreliminarReportAnnouncementMessageRow_tdCell2",
                    CssClass="Field",
                    ParentElement = _trPreliminarReportAnnouncementMessageRow
                };
    
                // The collection is created before the child initializers run, and each child is
                // added right after its initializer sets the field. Reordering these calls would
                // add a null or change the render order.
                this._trPreliminarReportAnnouncementMessageRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAnnoucementAreaElement();
                
                this._trPreliminarReportAnnouncementMessageRowTdCell2
                    .ChildElements
                    .Add(_rtxaAnnoucementArea);

                this.InitializeAnnoucementTextAreaElement();
                
                this._trPreliminarReportAnnouncementMessageRowTdCell2
                    .ChildElements
                    .Add(_txaAnnoucementTextArea);

                // The cell is registered only after both text areas have been added to it.
                AddViewElementInstance("PreliminarReportAnnouncementMessageRowCell2", _trPreliminarReportAnnouncementMessageRowTdCell2);

            }
        }
        #endregion
    }
}
