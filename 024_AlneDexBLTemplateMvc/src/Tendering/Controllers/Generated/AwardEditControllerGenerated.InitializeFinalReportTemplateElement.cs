/*
 * Builds part of the award edit screen's final report template table: a dropdown of report
 * templates, a button that posts the chosen template to the CreateFinalReport action, and a second
 * row with its label cell. Each Initialize method builds its element only while its backing field
 * is null, then registers it with AddViewElementInstance under a fixed key, so repeated calls
 * reuse the first instance. Containers assign their own field before calling the child
 * initializers, because each child reads that field as its ParentElement while it is being
 * constructed.
 */
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Collections.Generic;


#region using statements

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
		public virtual void InitializeFinalReportTemplateElement()
		{
			// The null check makes this method idempotent, so any caller can invoke it first
			// without creating a second dropdown.
			if (_selFinalReportTemplate == null)
			{
			    // The same empty wrapper instance serves as both the help text and the title.
			    var emptyStringValueWrapper = new StringValueWrapper("");

                // ParentElement is read from its field at this moment, so the row 1 cell 2 field
                // must already be set or the dropdown is built with a null parent.
                _selFinalReportTemplate = new MVCViewSelect("BusinessLine.Tendering.AwardEdit.selFinalReportTemplate")
                {
                    Controller = this,
					Id = "selFinalReportTemplate",
					Name = "selFinalReportTemplate",
					ValueNode = () => base.Model.FinalReportTemplate,
					IsEnabled = !Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Revoked) && (!Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Awarded) || Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Awarded)),
					ParentElement = _tblFinalReportTemplateTableTrRow1TdCell2,

					HelpText = emptyStringValueWrapper,
					Title = emptyStringValueWrapper,
											LoadMSDropdownScript = false,
						DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNode, AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModel>(
																Model.FinalReportCatalogs, 
								new MVCViewOptionValueNodeCreator<AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNode, AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModel>(
								element => new MVCViewOption(null)
								{
									Text = element.Value.Description, 
									Value = element.Value.Id,
									Selected = base.Model.FinalReportTemplate.HasValue && base.Model.FinalReportTemplate.Value.Equals(element.Value.Id.Value)
								})
					)
				};

				// The node identifier links the model node to the dropdown's Name and is set only
				// when the node exists and is enabled.
				if (Model.FinalReportTemplate != null && Model.FinalReportTemplate.IsEnabled)
					Model.FinalReportTemplate.NodeId = new MVCViewElementNodeIdentifier(Model.FinalReportTemplate) { Name =  _selFinalReportTemplate.Name};

                base.AddViewElementInstance("FinalReportTemplate", _selFinalReportTemplate);
			}
		}

		public virtual void InitializeFinalReportTemplateTableRow1Cell3Element()
		{
			if (_tblFinalReportTemplateTableTrRow1TdCell3 == null)
			{
                // The cell field is assigned before the button initializer runs, so the button
                // picks up this cell as its parent.
                _tblFinalReportTemplateTableTrRow1TdCell3 = new MVCViewTableCell(null)
                { 
                    Controller = this, 
                    Id = "tblFinalReportTemplateTable_trRow1_tdCell3",
				    CssClass = "Validation",
                    ParentElement = _tblFinalReportTemplateTableTrRow1}; 
                _tblFinalReportTemplateTableTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
				InitializeCreateFromTemplateGenElement(); 
                _tblFinalReportTemplateTableTrRow1TdCell3.ChildElements.Add(_btnCreateFromTemplateGen); 
				base.AddViewElementInstance("FinalReportTemplateTableRow1Cell3", _tblFinalReportTemplateTableTrRow1TdCell3);
			}
		}

		public virtual void InitializeCreateFromTemplateGenElement()
		{
			if (_btnCreateFromTemplateGen == null)
			{
				// Despite its name, this wrapper holds the button caption, and the one instance is
				// shared by the help text, the title and the Text property below.
				var emptyStringValueWrapper = new StringValueWrapper("Create from Template");

				_btnCreateFromTemplateGen = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnCreateFromTemplateGen")
				{
                    
                    Controller = this,
					Id = "btnCreateFromTemplateGen",
					IsEnabled = !Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Revoked) && !Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Awarded) && !Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Awarded),
					ParentElement = _tblFinalReportTemplateTableTrRow1TdCell3,
					HelpText = emptyStringValueWrapper,
					Title = emptyStringValueWrapper
					
				
									}; 
					   			
					
                _btnCreateFromTemplateGen.Text = emptyStringValueWrapper;
				
				

                
                // This branch runs only when the assigned text is a format wrapper; it then
                // exposes the format's values to the client through a data attribute.
                if (_btnCreateFromTemplateGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var stringFormat = _btnCreateFromTemplateGen.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormat.Values)
                    {
                        // Every format value becomes an object with an empty key, and a value
                        // without content is written as an empty string, so the list has exactly
                        // one entry per format value.
                        sentenceValues.Add(new { key = "", value = item.HasValue ? item.Value : "" });
                    }
                    _btnCreateFromTemplateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				
				#region OnClick trigger

                // A click makes an AJAX POST to AwardEdit/CreateFinalReport in the current area
                // and blocks the form while the request runs.
                _btnCreateFromTemplateGen.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = "AwardEdit", 
                        ActionName = "CreateFinalReport", 
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new[] {
                                new MVCViewArgument {
                                    // The argument reads the dropdown through a delegate with URI
                                    // encoding on, so the template selected at click time is what
                                    // gets sent, not the value at build time.
                                    Name = "selectedTemplate",
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = () => _selFinalReportTemplate, 
                                        AddEncodeUri = true
                                    }
                                }
}
                        )
                    }); 
                 
                // The service action configuration for AwardEdit.CreateFinalReport is applied only
                // after the click trigger has been attached.
                this.GetServiceActionConfiguration(new string[] { "AwardEdit.CreateFinalReport" }, _btnCreateFromTemplateGen);

				#endregion
				
				

				base.AddViewElementInstance("CreateFromTemplateGen", _btnCreateFromTemplateGen);
			}
		}

		public virtual void InitializeFinalReportTemplateTableRow2Element()
		{
			// Row 2 depends on the table field already being set, since that field becomes the
			// row's parent.
			if (_tblFinalReportTemplateTableTrRow2 == null)
			{
				_tblFinalReportTemplateTableTrRow2 = new MVCViewTableRow(null)
				{
                    
                    Controller = this,
					Id = "tblFinalReportTemplateTable_trRow2",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate != null && Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate.Value != null && Model.CurrentFinalReport.Value.ReportGeneratedFromTemplate.Value.Value == false && (!Model.FinalReportDocuments.HasValue || (Model.FinalReportDocuments.HasValue && Model.FinalReportDocuments.Value.ChildNodesCount == 0))),
					ParentElement = _tblFinalReportTemplateTable				}; 
								    
				// The row is assigned before the cell initializers run so both cells take it as
				// their parent, and the cells are added in order, cell 1 then cell 2.
				_tblFinalReportTemplateTableTrRow2.Cells = new MVCViewTableCellCollection(); 
				InitializeFinalReportTemplateTableRow2Cell1Element(); 
				_tblFinalReportTemplateTableTrRow2.Cells.Add(_tblFinalReportTemplateTableTrRow2TdCell1); 
				InitializeFinalReportTemplateTableRow2Cell2Element(); 
				_tblFinalReportTemplateTableTrRow2.Cells.Add(_tblFinalReportTemplateTableTrRow2TdCell2); 

				base.AddViewElementInstance("FinalReportTemplateTableRow2", _tblFinalReportTemplateTableTrRow2);
			}
		}

		public virtual void InitializeFinalReportTemplateTableRow2Cell1Element()
		{
			if (_tblFinalReportTemplateTableTrRow2TdCell1 == null)
			{
                // The label cell holds a single child, the final report attachments label span.
                _tblFinalReportTemplateTableTrRow2TdCell1 = new MVCViewTableCell(null)
                { 
                    Controller = this, 
                    Id = "tblFinalReportTemplateTable_trRow2_tdCell1",
				    CssClass = "Label",
                    ParentElement = _tblFinalReportTemplateTableTrRow2}; 
                _tblFinalReportTemplateTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
				InitializeAttachmentsCMFinalReportLabelElement(); 
                _tblFinalReportTemplateTableTrRow2TdCell1.ChildElements.Add(_spnAttachmentsCMFinalReportLabel); 
				base.AddViewElementInstance("FinalReportTemplateTableRow2Cell1", _tblFinalReportTemplateTableTrRow2TdCell1);
			}
		}
    }
}
