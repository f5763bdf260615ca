/*
 * Builds, once per controller instance, part of the view-element tree for the procedure inbox edit
 * page: a warning table cell that holds two decryption status messages, and the main form with its
 * alert table. Each Initialize method creates its element only while its backing field is null,
 * stores it in that field, then runs its children's initializers and adds their now-set fields to
 * its child or cell collection, so the order of those calls fixes the order of the children.
 * Children read their parent's field for ParentElement when they are created, so a parent's
 * initializer has to run first. Visibility is decided later by delegates that read Model each time
 * they are evaluated. Every element is also registered under a short name through
 * AddViewElementInstance.
 */
using System;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Converter;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.WebException;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Rest;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Enumerators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Graphics;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Specialized;
using Fenlalio.CommonLibrary.WebException.ExceptionBlock.Mapping.MVCExceptionBlock;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using static AlneDex.BLTemplate.Mvc.Tendering.Controllers.ProcedureInboxEditController;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Geners.Json;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.MvcLib.Controllers;







namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller generated to MVC pattern MVCPatternProcedureDocument.<br/>
	/// File Generated automatically, please do not add modifications here, all changes are deleted when re generation.
	/// </summary>
	public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
	{

		#region Elements Initializer
	
		/// <summary>
		/// Method that Initializes the WarnigTableWarnigRow1WarnigRow1Cell2 element.<br/>
		/// </summary>
		public virtual void InitializeWarnigTableWarnigRow1WarnigRow1Cell2Element()
		{
			//If this element has not been created yet, create it.
			if(_tblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 == null)
			{
				//Creates the element itself
				MVCViewTableCell element = new MVCViewTableCell() //WarnigTableWarnigRow1WarnigRow1Cell2
				{
					Controller = this,
					Id = @"tblWarnigTable_trWarnigRow1_tdWarnigRow1Cell2",
					CssClass = "RequestCanceledMessage",
				
					ParentElement = _tblWarnigTableTrWarnigRow1,
				
				};
				// The field is set before the child initializers run, because each child copies
				// this field into its ParentElement when it is created.
				_tblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 = element;

				// Starts a new, empty child list; the spans are added below in the order they are
				// initialized.
				_tblWarnigTableTrWarnigRow1TdWarnigRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// WarnigMessage1 comes before WarnigMessage2 in the cell's child list.
				InitializeWarnigMessage1Element();

				_tblWarnigTableTrWarnigRow1TdWarnigRow1Cell2.ChildElements.Add(_spnWarnigMessage1);
				InitializeWarnigMessage2Element();

				_tblWarnigTableTrWarnigRow1TdWarnigRow1Cell2.ChildElements.Add(_spnWarnigMessage2);
			
				
				// Registers the cell under its short name, without the id prefixes.
				AddViewElementInstance(@"WarnigTableWarnigRow1WarnigRow1Cell2",_tblWarnigTableTrWarnigRow1TdWarnigRow1Cell2);



			}
		}

		/// <summary>
		/// Method that Initializes Span element WarnigMessage1.
		/// </summary>
		public virtual void InitializeWarnigMessage1Element()
		{
			// This wrapper is built on every call, but it is only used when the span is new; the
			// one instance serves as help text, title and text.
			StringValueWrapper _spnWarnigMessage1_text__Generated_ = new StringValueWrapper(@"The envelopes are under decryption process. Please wait a few minutes until it is finished and then refresh this page.");
		
			//If tag is not already created
			if(_spnWarnigMessage1 == null)
			{			
				MVCViewSpan element = new MVCViewSpan(@"BusinessLine.Tendering.ProcedureInboxEdit.spnWarnigMessage1") //WarnigMessage1
				{
					Controller = this,
					Id = @"spnWarnigMessage1",
				
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Shown only when a phase is selected and the current inbox is under
						// decryption; Equals returns false for a null or false flag. If a retry
						// phase is also set, the span is hidden for that phase. Example: selected
						// 3 and retry 3 gives hidden, selected 3 and retry 5 gives shown, and
						// selected 3 with no retry phase gives shown.
						if (Model.SelectedPhaseId.HasValue && Equals(Model.CurrentInbox.Value.UnderDecryptionProcess.Value, true))
						{
							if (Model.DisplayRetryButtonPhaseId.HasValue)
								return Model.SelectedPhaseId.Value.Value != Model.DisplayRetryButtonPhaseId.Value.Value;
							else
								return true;
						}
						else
							return false;
					}),
				
				
					ParentElement = _tblWarnigTableTrWarnigRow1TdWarnigRow1Cell2,
				
					HelpText = _spnWarnigMessage1_text__Generated_,
					Title = _spnWarnigMessage1_text__Generated_,
					Text = _spnWarnigMessage1_text__Generated_,
				
				};
				// The field is assigned before the attribute step below, which reads the element
				// back through it.
				_spnWarnigMessage1 = element;

				// Runs only when Text's runtime type is StringFormatValueWrapper, so a plain
				// StringValueWrapper such as the one set above skips this block.
				if(_spnWarnigMessage1.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var stringFormatValueWrapper = _spnWarnigMessage1.Text as StringFormatValueWrapper;
					foreach(var value in stringFormatValueWrapper.Values)
					{
						// Each format value becomes an entry whose HasValue is an empty string and
						// whose Value is that value, or an empty string when it has none.
						list.Add(new { HasValue = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					// The list is serialized into the data-sentencevalues HTML attribute so the
					// client side can read the sentence's format values.
					_spnWarnigMessage1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
			
			
			
				// Registered under the name WarnigMessage1.
				AddViewElementInstance(@"WarnigMessage1",_spnWarnigMessage1);


			}
		}

		/// <summary>
		/// Method that Initializes Span element WarnigMessage2.
		/// </summary>
		public virtual void InitializeWarnigMessage2Element()
		{
			// As with the first message, one wrapper serves as help text, title and text, and it
			// is built even when the span already exists.
			StringValueWrapper _spnWarnigMessage2_text__Generated_ = new StringValueWrapper(@"One or more envelopes have failed to decrypt. Please try again clicking on the retry button.");
		
			//If tag is not already created
			if(_spnWarnigMessage2 == null)
			{			
				MVCViewSpan element = new MVCViewSpan(@"BusinessLine.Tendering.ProcedureInboxEdit.spnWarnigMessage2") //WarnigMessage2
				{
					Controller = this,
					Id = @"spnWarnigMessage2",
				
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Shown exactly when the selected phase equals the retry phase, and both
						// have to be set. Whenever a retry phase is set and matches the selection,
						// WarnigMessage1 returns false, so the two messages never show at the same
						// time.
						if (Model.SelectedPhaseId.HasValue  && Model.DisplayRetryButtonPhaseId.HasValue)
							return Model.SelectedPhaseId.Value.Value == Model.DisplayRetryButtonPhaseId.Value.Value;
						else
							return false;
					}),
				
				
					ParentElement = _tblWarnigTableTrWarnigRow1TdWarnigRow1Cell2,
				
					HelpText = _spnWarnigMessage2_text__Generated_,
					Title = _spnWarnigMessage2_text__Generated_,
					Text = _spnWarnigMessage2_text__Generated_,
				
				};
				// Assigned before the attribute step, which reads the span through this field.
				_spnWarnigMessage2 = element;

				// This is the same format-value serialization as in WarnigMessage1, and it is
				// skipped for a plain StringValueWrapper.
				if(_spnWarnigMessage2.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var stringFormatValueWrapper = _spnWarnigMessage2.Text as StringFormatValueWrapper;
					foreach(var value in stringFormatValueWrapper.Values)
					{
						list.Add(new { HasValue = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_spnWarnigMessage2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
			
			
			
				// Registered under the name WarnigMessage2.
				AddViewElementInstance(@"WarnigMessage2",_spnWarnigMessage2);


			}
		}

		/// <summary>
		/// Method that Initializes the Space Element.<br/>
		/// </summary>
		public virtual void InitializeSpaceElement()
		{

		
			//If this element has not been created yet, create it.
			if(_spnSpace == null)
			{
				//Creates the element itself
				MVCViewSpan element = new MVCViewSpan() //Space
				{
					Controller = this,
					Id = @"spnSpace",
				
					ParentElement = _arfAwardCreationAutoRefresh,
				
				};
				// No Text is set in the initializer above, so whether the block below runs depends
				// only on what the span holds by default.
				_spnSpace = element;
				if(_spnSpace.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var stringFormatValueWrapper = _spnSpace.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						list.Add(new { HasValue = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_spnSpace.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
	
				
				// Registered as Space; this span has no children.
				AddViewElementInstance(@"Space",_spnSpace);


			}

		}		

		/// <summary>
		/// Method that Initializes the MainForm element.<br/>
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			//If this element has not been created yet, create it.
			if(_frmMainForm == null)
			{
				//Creates the element itself
				MVCViewForm element = new MVCViewForm() //MainForm
				{
					Controller = this,
					Id = @"frmMainForm",
				
				};
				// Set before the children are built, because each of them takes this field as its
				// ParentElement.
				_frmMainForm = element;

				// The children follow this order: the alert table, the envelopes area, and then
				// the two hidden fields.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormTableAlertElement();

				_frmMainForm.ChildElements.Add(_frmMainFormTblTableAlert);
				InitializeMainFormEnvelopesAreaElement();

				_frmMainForm.ChildElements.Add(_frmMainFormDivEnvelopesArea);
				InitializeMainFormShowOpenEnvelopeHiddenFieldElement();

				_frmMainForm.ChildElements.Add(_frmMainFormHdnShowOpenEnvelopeHiddenField);
				InitializeMainFormShowEnvelopeCountdownHiddenFieldElement();

				_frmMainForm.ChildElements.Add(_frmMainFormHdnShowEnvelopeCountdownHiddenField);
				// Of the elements built here, only the form is also put into ViewData, under its
				// full id, so the view can read it directly.
				ViewData["frmMainForm"]=_frmMainForm;
				// Registered under the name MainForm, in addition to the ViewData entry above.
				AddViewElementInstance(@"MainForm",_frmMainForm);



			}
		}

		/// <summary>
		/// Method that Initializes the MainFormTableAlert element.<br/>
		/// </summary>
		public virtual void InitializeMainFormTableAlertElement()
		{
			//If this element has not been created yet, create it.
			if(_frmMainFormTblTableAlert == null)
			{
				//Creates the element itself
				MVCViewTable element = new MVCViewTable() //MainFormTableAlert
				{
					Controller = this,
					Id = @"frmMainForm_tblTableAlert",
					CssClass = "FullWidth",
				
				
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// The alert table is visible only when IsWaitingForReplies has a value
						// whose inner value equals true; a missing or false value hides the table.
						return Model.IsWaitingForReplies.HasValue && Equals(Model.IsWaitingForReplies.Value.Value, true) ;
					}),
				
					ParentElement = _frmMainForm,
				
				};
				// Assigned before the row initializer runs, because the row reads this field as
				// its parent.
				_frmMainFormTblTableAlert = element;

				_frmMainFormTblTableAlert.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table has only one row, which is added to the table's child list.
				InitializeMainFormTableAlertRow1Element();

				_frmMainFormTblTableAlert.ChildElements.Add(_frmMainFormTblTableAlertTrRow1);
			
				
				AddViewElementInstance(@"MainFormTableAlert",_frmMainFormTblTableAlert);



			}
		}

		/// <summary>
		/// Method that Initializes the MainFormTableAlertRow1 element.<br/>
		/// </summary>
		public virtual void InitializeMainFormTableAlertRow1Element()
		{
			//If this element has not been created yet, create it.
			if(_frmMainFormTblTableAlertTrRow1 == null)
			{
				//Creates the element itself
				MVCViewTableRow element = new MVCViewTableRow() //MainFormTableAlertRow1
				{
					Controller = this,
					Id = @"frmMainForm_tblTableAlert_trRow1",
				
					ParentElement = _frmMainFormTblTableAlert,
				
				}; 
				_frmMainFormTblTableAlertTrRow1 = element;
				// A row keeps its cells in a dedicated Cells collection rather than in
				// ChildElements.
				_frmMainFormTblTableAlertTrRow1.Cells = new MVCViewTableCellCollection();
				// Cell1, which holds the icon, is added before Cell2, which holds the text, so the
				// icon renders first.
				InitializeMainFormTableAlertRow1Cell1Element();

				_frmMainFormTblTableAlertTrRow1.Cells.Add(_frmMainFormTblTableAlertTrRow1TdCell1);
				InitializeMainFormTableAlertRow1Cell2Element();

				_frmMainFormTblTableAlertTrRow1.Cells.Add(_frmMainFormTblTableAlertTrRow1TdCell2);
			
				
				AddViewElementInstance(@"MainFormTableAlertRow1",_frmMainFormTblTableAlertTrRow1);



			}
		}

		/// <summary>
		/// Method that Initializes the MainFormTableAlertRow1Cell1 element.<br/>
		/// </summary>
		public virtual void InitializeMainFormTableAlertRow1Cell1Element()
		{
			//If this element has not been created yet, create it.
			if(_frmMainFormTblTableAlertTrRow1TdCell1 == null)
			{
				//Creates the element itself
				MVCViewTableCell element = new MVCViewTableCell() //MainFormTableAlertRow1Cell1
				{
					Controller = this,
					Id = @"frmMainForm_tblTableAlert_trRow1_tdCell1",
				
					Width = new Unit(@"150px"),
				
					ParentElement = _frmMainFormTblTableAlertTrRow1,
				
				};
				// The field is set before the image initializer runs, because the image takes this
				// cell as its ParentElement.
				_frmMainFormTblTableAlertTrRow1TdCell1 = element;

				_frmMainFormTblTableAlertTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The only child of this 150px cell is the warning image.
				InitializeAlertWaitingRepliesElement();

				_frmMainFormTblTableAlertTrRow1TdCell1.ChildElements.Add(_imgAlertWaitingReplies);
			
				
				AddViewElementInstance(@"MainFormTableAlertRow1Cell1",_frmMainFormTblTableAlertTrRow1TdCell1);



			}
		}

		/// <summary>
		/// Method that Initializes the AlertWaitingReplies element.<br/>
		/// </summary>
		public virtual void InitializeAlertWaitingRepliesElement()
		{
			//If this element has not been created yet, create it.
			if(_imgAlertWaitingReplies == null)
			{
				//Creates the element itself
				MVCViewImage element = new MVCViewImage() //AlertWaitingReplies
				{
					Controller = this,
					Id = @"imgAlertWaitingReplies",
				
					ParentElement = _frmMainFormTblTableAlertTrRow1TdCell1,
				
				};
				// The image path is resolved through GenerateContentUrl and wrapped as the image
				// Source.
				element.Source = new StringValueWrapper(
					this.GenerateContentUrl("Images\\smarty_warning.png")
				);; 
				// The field is assigned after Source is set; since the image has no children,
				// nothing reads the field in between.
				_imgAlertWaitingReplies = element;


				AddViewElementInstance(@"AlertWaitingReplies",_imgAlertWaitingReplies);


			}
		}

		/// <summary>
		/// Method that Initializes the MainFormTableAlertRow1Cell2 element.<br/>
		/// </summary>
		public virtual void InitializeMainFormTableAlertRow1Cell2Element()
		{
			//If this element has not been created yet, create it.
			if(_frmMainFormTblTableAlertTrRow1TdCell2 == null)
			{
				//Creates the element itself
				MVCViewTableCell element = new MVCViewTableCell() //MainFormTableAlertRow1Cell2
				{
					Controller = this,
					Id = @"frmMainForm_tblTableAlert_trRow1_tdCell2",
				
					Width = new Unit(@"99%"),
				
					ParentElement = _frmMainFormTblTableAlertTrRow1,
				
				};
				// This cell is set to 99% width so it takes the row space left beside the 150px
				// icon cell; the field is assigned before the text child is built.
				_frmMainFormTblTableAlertTrRow1TdCell2 = element;

				_frmMainFormTblTableAlertTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The text element is the cell's only child, and its parent link comes from the
				// field set above.
				InitializeAlertWaitingRepliesTextElement();

				_frmMainFormTblTableAlertTrRow1TdCell2.ChildElements.Add(_litAlertWaitingRepliesText);
			
				
				AddViewElementInstance(@"MainFormTableAlertRow1Cell2",_frmMainFormTblTableAlertTrRow1TdCell2);



			}
		}
	
		#endregion
	}
}
