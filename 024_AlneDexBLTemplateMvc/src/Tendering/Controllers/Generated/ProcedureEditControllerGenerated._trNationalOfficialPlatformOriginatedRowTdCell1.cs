using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.Validations;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.AccessControl;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Processors;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.DataSource;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Services;
using AlneDex.Mvc.Community.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Model;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
		/// <summary>
		/// Generated controller for the procedure edit page
		/// </summary>
		public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
		{
				
				/// <summary>
				/// Element {trNationalOfficialPlatformOriginatedRow_tdCell1} of type MVCViewTableCell. 
				/// </summary>
				protected MVCViewTableCell _trNationalOfficialPlatformOriginatedRowTdCell1;
				
				/// <summary>
				/// Element {lblTheAnnouncementWasCreatedInVorGen} of type MVCViewLabel. 
				/// </summary>
				protected MVCViewLabel _lblTheAnnouncementWasCreatedInVorGen;
				
				/// <summary>
				/// Element {trNationalOfficialPlatformOriginatedRow_tdCell2} of type MVCViewTableCell. 
				/// </summary>
				protected MVCViewTableCell _trNationalOfficialPlatformOriginatedRowTdCell2;
				
				/// <summary>
				/// Element {rdbgNationalOfficialPlatformOriginated} of type MVCViewRadioButtonGroup. 
				/// </summary>
				protected MVCViewRadioButtonGroup _rdbgNationalOfficialPlatformOriginated;
				
				/// <summary>
				/// Element {trNationalOfficialPlatformOriginatedRow_tdCell3} of type MVCViewTableCell. 
				/// </summary>
				protected MVCViewTableCell _trNationalOfficialPlatformOriginatedRowTdCell3;
				
				/// <summary>
				/// Element {trAnnouncementRow_tdCell1} of type MVCViewTableCell. 
				/// </summary>
				protected MVCViewTableCell _trAnnouncementRowTdCell1;
				
				/// <summary>
				/// Element {lblChooseAnnouncementGen} of type MVCViewLabel. 
				/// </summary>
				protected MVCViewLabel _lblChooseAnnouncementGen;
				
				/// <summary>
				/// Element {trAnnouncementRow_tdCell2} of type MVCViewTableCell. 
				/// </summary>
				protected MVCViewTableCell _trAnnouncementRowTdCell2;
				
				/// <summary>
				/// Element {trAnnouncementRow_tdCell3} of type MVCViewTableCell. 
				/// </summary>
				protected MVCViewTableCell _trAnnouncementRowTdCell3;
				
				/// <summary>
				/// Generated method for element Element {trNationalOfficialPlatformOriginatedRow}
				/// </summary>
				public virtual void InitializeNationalOfficialPlatformOriginatedRowElement()
				{
				        
						// only initialize if we do not have an existing element. This allows people to overwrite our implementation
						// by declaring their own version in the front end controller
						if (_trNationalOfficialPlatformOriginatedRow == null)
						{
								// instantiate the element
								_trNationalOfficialPlatformOriginatedRow = new MVCViewTableRow{
												Controller = this, 
												Id = "trNationalOfficialPlatformOriginatedRow",
												IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.NationalOfficialPlatformOriginated.IsVisible), 
												ParentElement = _fdsAnnouncementTblAnnouncementTable}
										// Visibility follows the node's own IsVisible through a
										// delegate, so it reflects the model at render time, not
										// at construction time.
										;
				        // The row field is assigned before the cells are initialized because every
				        // cell takes this field as its ParentElement. If a cell were initialized
				        // first, it would get a null parent.
				        _trNationalOfficialPlatformOriginatedRow.Cells = new MVCViewTableCellCollection();

								// Cells are added in the order label, field, validation. That
								// order fixes their column positions in the row.
								InitializeNationalOfficialPlatformOriginatedRowCell1Element();
								_trNationalOfficialPlatformOriginatedRow.Cells.Add(_trNationalOfficialPlatformOriginatedRowTdCell1);

								InitializeNationalOfficialPlatformOriginatedRowCell2Element();
								_trNationalOfficialPlatformOriginatedRow.Cells.Add(_trNationalOfficialPlatformOriginatedRowTdCell2);

								InitializeNationalOfficialPlatformOriginatedRowCell3Element();
								_trNationalOfficialPlatformOriginatedRow.Cells.Add(_trNationalOfficialPlatformOriginatedRowTdCell3);

								// add to the list of instanciated elements
								AddViewElementInstance("NationalOfficialPlatformOriginatedRow", _trNationalOfficialPlatformOriginatedRow);
				        }
				}
				
				/// <summary>
				/// Generated method for instantiating Element {trNationalOfficialPlatformOriginatedRowTdCell1}
				/// </summary>
				public virtual void InitializeNationalOfficialPlatformOriginatedRowCell1Element()
				{
				        
						// only initialize if we do not have an existing element. This allows people to overwrite our implementation
						// by declaring their own version in the front end controller
						if (_trNationalOfficialPlatformOriginatedRowTdCell1 == null)
						{
								// instantiate the element
								_trNationalOfficialPlatformOriginatedRowTdCell1 = new MVCViewTableCell{
												Controller = this, 
												Id = "trNationalOfficialPlatformOriginatedRow_tdCell1",
												CssClass = "Label",
												ParentElement = _trNationalOfficialPlatformOriginatedRow}
										// The label cell uses the "Label" class, matching the
										// first column of the other rows in the announcement
										// table.
										;
				        _trNationalOfficialPlatformOriginatedRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

								// The label is created only after this cell exists, since the cell
								// is the label's parent.
								InitializeTheAnnouncementWasCreatedInVorGenElement();
								_trNationalOfficialPlatformOriginatedRowTdCell1.ChildElements.Add(_lblTheAnnouncementWasCreatedInVorGen);

								// add to the list of instanciated elements
								AddViewElementInstance("NationalOfficialPlatformOriginatedRowCell1", _trNationalOfficialPlatformOriginatedRowTdCell1);
				        }
				}

				/// <summary>
				/// Generated method for element Element {lblTheAnnouncementWasCreatedInVorGen}
				/// </summary>
				public virtual void InitializeTheAnnouncementWasCreatedInVorGenElement()
				{
				        
						// only initialize if we do not have an existing element. This allows people to overwrite our implementation
						// by declaring their own version in the front end controller
						if (_lblTheAnnouncementWasCreatedInVorGen == null)
						{
				        		// One wrapper serves as the text, the title and the help text, so
				        		// all three show the same sentence. The resource key passed to the
				        		// constructor identifies the label for translation.
				        		var theAnnouncementWasCreatedInVorGenTexture = new StringValueWrapper("The Announcement (DR Notice) was created thru Contoso integration in OBSALIN Platform?");
				            
								// instantiate the element
								_lblTheAnnouncementWasCreatedInVorGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblTheAnnouncementWasCreatedInVorGen"){
													Controller = this, 
													Id = "lblTheAnnouncementWasCreatedInVorGen",
													ParentElement = _trNationalOfficialPlatformOriginatedRowTdCell1,
													HelpText = theAnnouncementWasCreatedInVorGenTexture,
													Title = theAnnouncementWasCreatedInVorGenTexture,
													Text = theAnnouncementWasCreatedInVorGenTexture}
										;
				        // Extra work is needed only when the text is a format wrapper. A plain
				        // string wrapper skips it.
				        if (_lblTheAnnouncementWasCreatedInVorGen.Text is StringFormatValueWrapper)
				        {
				            // Each format value becomes a Name/Value pair with an empty name. A
				            // value that is missing is sent as an empty string, so no entry is
				            // dropped and the value positions stay aligned.
				            var theAnnouncementWasCreatedInVorGenSentenceValues = new List<object>();
				            var theAnnouncementWasCreatedInVorGenStringFormat = _lblTheAnnouncementWasCreatedInVorGen.Text as StringFormatValueWrapper;
				            foreach (var theAnnouncementWasCreatedInVorGenValue in theAnnouncementWasCreatedInVorGenStringFormat.Values)
				            {
				                theAnnouncementWasCreatedInVorGenSentenceValues.Add(new
				                          {
				                                Name = string.Empty,
				                                Value = theAnnouncementWasCreatedInVorGenValue.HasValue ? theAnnouncementWasCreatedInVorGenValue.Value : string.Empty
				                          });
				            }
				            // The pairs are serialized into a data attribute so the page can fill
				            // in the sentence placeholders on the client side.
				            _lblTheAnnouncementWasCreatedInVorGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(theAnnouncementWasCreatedInVorGenSentenceValues);
				        }
				        
								// add to the list of instanciated elements
								AddViewElementInstance("TheAnnouncementWasCreatedInVorGen", _lblTheAnnouncementWasCreatedInVorGen);
				        }
				}
				
				/// <summary>
				/// Generated method for instantiating Element {trNationalOfficialPlatformOriginatedRowTdCell2}
				/// </summary>
				public virtual void InitializeNationalOfficialPlatformOriginatedRowCell2Element()
				{
				        
						// only initialize if we do not have an existing element. This allows people to overwrite our implementation
						// by declaring their own version in the front end controller
						if (_trNationalOfficialPlatformOriginatedRowTdCell2 == null)
						{
								// instantiate the element
								_trNationalOfficialPlatformOriginatedRowTdCell2 = new MVCViewTableCell{
												Controller = this, 
												Id = "trNationalOfficialPlatformOriginatedRow_tdCell2",
												CssClass = "Field",
												ParentElement = _trNationalOfficialPlatformOriginatedRow}
										// The "Field" class marks the input column that holds the
										// yes/no radio group.
										;
				        _trNationalOfficialPlatformOriginatedRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

								// The radio group is initialized after this cell is assigned,
								// because the group uses the cell as its ParentElement.
								InitializeNationalOfficialPlatformOriginatedElement();
								_trNationalOfficialPlatformOriginatedRowTdCell2.ChildElements.Add(_rdbgNationalOfficialPlatformOriginated);

								// add to the list of instanciated elements
								AddViewElementInstance("NationalOfficialPlatformOriginatedRowCell2", _trNationalOfficialPlatformOriginatedRowTdCell2);
				        }
				}
				
				/// <summary>
				/// Generated method for element Element {rdbgNationalOfficialPlatformOriginated}
				/// </summary>
				public virtual void InitializeNationalOfficialPlatformOriginatedElement()
				{
				        
						// only initialize if we do not have an existing element. This allows people to overwrite our implementation
						// by declaring their own version in the front end controller
						if (_rdbgNationalOfficialPlatformOriginated == null)
						{
				        		// The help text and title are left empty, so the question is read
				        		// from the label in the first cell, not from the radio group
				        		// itself.
				        		var rdbgnationalOfficialPlatformOriginatedTexture = new StringValueWrapper("");
				            
								// instantiate the element
								_rdbgNationalOfficialPlatformOriginated = new MVCViewRadioButtonGroup(){
													Controller = this, 
													Id = "rdbgNationalOfficialPlatformOriginated",
													ValueNode = () => Model.CurrentRequest.Value.NationalOfficialPlatformOriginated,
													ParentElement = _trNationalOfficialPlatformOriginatedRowTdCell2,
													HelpText = rdbgnationalOfficialPlatformOriginatedTexture,
													Title = rdbgnationalOfficialPlatformOriginatedTexture, 
													Name = "rdbgNationalOfficialPlatformOriginated"}
										;

								// Each click posts back through Ajax and submits the form with it
								// (BypassFormSubmit is false). BlockForm stops further input until
								// the response arrives. That response is what shows or hides the
								// announcement row.
								_rdbgNationalOfficialPlatformOriginated.OnClick.Add(new MVCViewElementPostBackTrigger { 
				        				AreaName = AreaName,
				        				ControllerName = ControllerName,
												BypassFormSubmit = false,
				        				ActionName = "NationalOfficialPlatformOriginatedChanged", 
				        				UseAjax = true, 
				        				BlockForm = true});
				        // The group is built as a boolean pair. "Yes" maps to true and "No" to
				        // false, and each label comes from its own resource key.
				        _rdbgNationalOfficialPlatformOriginated.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgNationalOfficialPlatformOriginated, Model.CurrentRequest.Value.NationalOfficialPlatformOriginated, "Yes", "No", "BusinessLine.Tendering.ProcedureEdit.rdbgNationalOfficialPlatformOriginatedTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgNationalOfficialPlatformOriginatedFalseText");

				        // The node identifier is attached only when a current request exists, the
				        // node is not null and it is enabled. A disabled or missing answer
				        // therefore gets no posted-field identity.
				        if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.NationalOfficialPlatformOriginated != null && Model.CurrentRequest.Value.NationalOfficialPlatformOriginated.IsEnabled)
				        {
				            // The identifier is named after the radio group's Name, so the posted
				            // form field and the model node line up when the answer comes back.
				            var rdbgnationalOfficialPlatformOriginatedNew = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.NationalOfficialPlatformOriginated);
				            rdbgnationalOfficialPlatformOriginatedNew.Name = "rdbgNationalOfficialPlatformOriginated";
				            Model.CurrentRequest.Value.NationalOfficialPlatformOriginated.NodeId = rdbgnationalOfficialPlatformOriginatedNew;
				        }
				        
				        // The key given here must match the
				        // ProcedureEdit.NationalOfficialPlatformOriginatedChanged action the
				        // trigger calls, so its service configuration is applied to this radio
				        // group.
				        GetServiceActionConfiguration(new [] { "ProcedureEdit.NationalOfficialPlatformOriginatedChanged" }, _rdbgNationalOfficialPlatformOriginated);
				        
								// add to the list of instanciated elements
								AddViewElementInstance("NationalOfficialPlatformOriginated", _rdbgNationalOfficialPlatformOriginated);
				        }
				}
				
				/// <summary>
				/// Generated method for instantiating Element {trNationalOfficialPlatformOriginatedRowTdCell3}
				/// </summary>
				public virtual void InitializeNationalOfficialPlatformOriginatedRowCell3Element()
				{
				        
						// only initialize if we do not have an existing element. This allows people to overwrite our implementation
						// by declaring their own version in the front end controller
						if (_trNationalOfficialPlatformOriginatedRowTdCell3 == null)
						{
								// instantiate the element
								_trNationalOfficialPlatformOriginatedRowTdCell3 = new MVCViewTableCell{
												Controller = this, 
												Id = "trNationalOfficialPlatformOriginatedRow_tdCell3",
												CssClass = "Validation",
												ParentElement = _trNationalOfficialPlatformOriginatedRow}
										// The validation cell has no child elements. It only
										// reserves the third column for messages.
										;
				        
								// add to the list of instanciated elements
								AddViewElementInstance("NationalOfficialPlatformOriginatedRowCell3", _trNationalOfficialPlatformOriginatedRowTdCell3);
				        }
				}
				
				/// <summary>
				/// Generated method for element Element {trAnnouncementRow}
				/// </summary>
				public virtual void InitializeAnnouncementRowElement()
				{
				        
						// only initialize if we do not have an existing element. This allows people to overwrite our implementation
						// by declaring their own version in the front end controller
						if (_trAnnouncementRow == null)
						{
								// instantiate the element
								_trAnnouncementRow = new MVCViewTableRow{
												Controller = this, 
												Id = "trAnnouncementRow",
												IsVisible = new DelegateValueWrapper<bool?>(() => Convert.ToBoolean(Model.CurrentRequest.Value.NationalOfficialPlatformOriginated.HasValue == true && Model.CurrentRequest.Value.NationalOfficialPlatformOriginated.Value.Value == true)), 
												ParentElement = _fdsAnnouncementTblAnnouncementTable}
										// The announcement row sits in the same announcement table
										// as the question row and follows it in the layout.
										;
				        // The visibility delegate above is evaluated each time it is read. It
				        // returns true only when the answer has a value and that value is true. A
				        // missing answer and a "No" both hide the row, so the choose-announcement
				        // row appears only after "Yes".
				        _trAnnouncementRow.Cells = new MVCViewTableCellCollection();

								// The cells follow the same label, field, validation order as the
								// question row, so the columns line up.
								InitializeAnnouncementRowCell1Element();
								_trAnnouncementRow.Cells.Add(_trAnnouncementRowTdCell1);

								InitializeAnnouncementRowCell2Element();
								_trAnnouncementRow.Cells.Add(_trAnnouncementRowTdCell2);

								InitializeAnnouncementRowCell3Element();
								_trAnnouncementRow.Cells.Add(_trAnnouncementRowTdCell3);

								// add to the list of instanciated elements
								AddViewElementInstance("AnnouncementRow", _trAnnouncementRow);
				        }
				}
				
				/// <summary>
				/// Generated method for instantiating Element {trAnnouncementRowTdCell1}
				/// </summary>
				public virtual void InitializeAnnouncementRowCell1Element()
				{
				        
						// only initialize if we do not have an existing element. This allows people to overwrite our implementation
						// by declaring their own version in the front end controller
						if (_trAnnouncementRowTdCell1 == null)
						{
								// instantiate the element
								_trAnnouncementRowTdCell1 = new MVCViewTableCell{
												Controller = this, 
												Id = "trAnnouncementRow_tdCell1",
												CssClass = "Label",
												ParentElement = _trAnnouncementRow}
										// The label cell must be assigned before its label is
										// initialized, because the label takes this cell as its
										// parent.
										;
				        _trAnnouncementRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

								// The choose-announcement label is created once and reused. Any
								// instance already set by a derived controller is kept as it is.
								InitializeChooseAnnouncementGenElement();
								_trAnnouncementRowTdCell1.ChildElements.Add(_lblChooseAnnouncementGen);

								// add to the list of instanciated elements
								AddViewElementInstance("AnnouncementRowCell1", _trAnnouncementRowTdCell1);
				        }
				}
		}
}
