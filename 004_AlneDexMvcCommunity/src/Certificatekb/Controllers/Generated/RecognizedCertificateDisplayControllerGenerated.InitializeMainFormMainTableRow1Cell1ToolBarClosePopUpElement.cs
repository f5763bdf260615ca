/*
 * Builds part of a certificate display page's view-element tree on first use: the close button and
 * back link in the first row's toolbar, then the second row down to the certificate info fieldset.
 * Each Initialize method creates its element only while the backing field is still null, so
 * repeated calls leave the existing element alone. Container methods assign their own field first,
 * then call each child initializer and add that child's field to their collection. Because a child
 * reads its parent's field when it is created, calling a child initializer on its own before the
 * parent exists leaves its ParentElement null.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class RecognizedCertificateDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDisplayModel>
	{



















		/// <summary>
		/// Creates the close button, which is shown only in popup or support mode and closes the
		/// modal on the client when clicked.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
		{
			// The null guard also keeps the click trigger below from being added twice when the
			// method is called again.
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// read the same value.
				var sentenceValueWrapper = 
				new StringValueWrapper
				(@"Close");
				
				// IsVisible is a delegate, so the model is read at evaluation time, not here; the
				// button shows when DisplayViewAsPopup holds true or this controller is a support
				// controller, and the double Value access expects that value to be set.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = 
				new MVCViewButton("Community.Certificatekb.RecognizedCertificateDisplay.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
				{ 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), 
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar, 
					HelpText = sentenceValueWrapper, 
					Title = sentenceValueWrapper, 
					Text = sentenceValueWrapper
				};
				
				// The attribute step runs only when Text is a StringFormatValueWrapper; for any
				// other wrapper type the cast gives null and nothing is written.
				var sentenceFormatValue1 = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
				
				if(sentenceFormatValue1 != null)
				{
					var attributeValues = new List<object>();
					// Each format value becomes one entry with an empty SentenceCode, and a value
					// without content becomes an empty string, so the list keeps one entry per
					// value in order.
					foreach(var sentence in sentenceFormatValue1.Values)
						attributeValues.Add(new { SentenceCode = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty}); 
					// The list is serialized for use inside an HTML attribute and stored as
					// data-sentencevalues on the element.
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
				}
				
				
				// The trigger names a client-side JavaScript method by its name rather than
				// posting back to the server.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = @"CloseModalSupportView" });
			}
		} 

		/// <summary>
		/// Creates the back link, which sends the user to the model's previous context URL.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
		{
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
			{
				var sentenceValueWrapper = 
				new StringValueWrapper
				(@"Back");
				
				// Unlike the button above, Text here is a builder wrapper holding a single
				// literal, while help text and title share the separate wrapper.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = 
				new MVCViewLink("Community.Certificatekb.RecognizedCertificateDisplay.nullBrowser")
				{ 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack", 
					CssClass = @"LinkBack", 
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar, 
					HelpText = sentenceValueWrapper, 
					Title = sentenceValueWrapper, 
					Text = 
					new StringBuilderValueWrapper
					{
						Values = new CustomList<IValueWrapper<string>>(
						// Values Start
						new StringValueWrapper
						(@"Back")
						// Values End
						)
					}
					, 
					OpenInNewWindow = 
					new DelegateValueWrapper<bool>(() => 
					// Value Start
					false
					// Value End
					)
				};
				
				// As with the button, data-sentencevalues is set only if Text is a
				// StringFormatValueWrapper.
				var sentenceFormatValue1 = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
				
				if(sentenceFormatValue1 != null)
				{
					var attributeValues = new List<object>();
					foreach(var sentence in sentenceFormatValue1.Values)
						attributeValues.Add(new { SentenceCode = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty}); 
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
				}
				
				
				// Referer is a lambda, so PreviousContextUrl is read when the redirect runs, not
				// when the link is built.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl });
			}
		}  

		/// <summary>
		/// Creates the second row of the main table and its single cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Element()
		{
			if(_frmMainFormTblMainTableTrRow2 == null)
			{
				_frmMainFormTblMainTableTrRow2 = 
				new MVCViewTableRow()
				{ 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow2", 
					ParentElement = _frmMainFormTblMainTable
				};
				// The cell collection must exist before the child is added, or the Add call on the
				// next lines would fail on a null collection.
				_frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
				// The child initializer runs after this row's field is assigned, so the cell gets
				// this row as its parent; if the cell already exists, the existing instance is
				// added.
				InitializeMainFormMainTableRow2Cell1Element(); 
				_frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
			}
		}
		
		/// <summary>
		/// Creates the cell that holds two content tables, in this order: the general information
		/// step, then the data rules step.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1Element()
		{
			if(_frmMainFormTblMainTableTrRow2TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1 = 
				new MVCViewTableCell()
				{ 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1", 
					ParentElement = _frmMainFormTblMainTableTrRow2
				};
				// The order of these Add calls sets the order of the children in the cell.
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationElement(); 
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformation);
				InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesElement(); 
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRules);
			}
		}
		
		/// <summary>
		/// Creates the general information content table with the Form CSS class; it holds only the
		/// row initialized below.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationElement()
		{
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformation == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformation = 
				new MVCViewTable()
				{ 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation", 
					CssClass = @"Form", 
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1
				};
				// The collection is assigned before any child is added, as in the other container
				// methods.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Element(); 
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformation.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2);
			}
		}

		/// <summary>
		/// Creates the single row of the general information table, with one cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Element()
		{
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2 = 
				new MVCViewTableRow()
				{ 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2", 
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformation
				};
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1Element(); 
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1);
			}
		}
		
		/// <summary>
		/// Creates the cell that holds seven fieldsets, added in this order: certificate info,
		/// advanced options, drivers, issuers, purpose, allowed actions and actions scope.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1Element()
		{
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1 = 
				new MVCViewTableCell()
				{ 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1", 
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2
				};
				// Each pair below calls one child initializer and then adds that child's field, so
				// the order of the pairs is the order in which the fieldsets appear in the cell.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetElement(); 
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSet);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AdvancedOptionsFieldSetElement(); 
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAdvancedOptionsFieldSet);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateDriversFieldSetElement(); 
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateDriversFieldSet);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateIssuersFieldSetElement(); 
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateIssuersFieldSet);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1PurposeCertificateFieldSetElement(); 
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsPurposeCertificateFieldSet);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1AllowedActionsFieldSetElement(); 
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsAllowedActionsFieldSet);
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1ActionsScopeFieldSetElement(); 
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsActionsScopeFieldSet);
			}
		}

		/// <summary>
		/// Creates the certificate info fieldset, which carries a sentence code and a literal
		/// legend and holds one table.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetElement()
		{
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSet == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSet = 
				new MVCViewFieldSet()
				{ 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepGeneralInformation_trRow2_tdCell1_fdsCertificateInfoFieldSet", 
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1, 
					SentenceCode = @"Community.Certificatekb.RecognizedCertificateDisplay.swCertificateInfo"
				};
				// The legend is assigned after construction as a fixed string wrapper; the
				// sentence code set above is kept alongside it on the element.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSet.Legend = 
				new StringValueWrapper
				(@"Certificate Info");
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// As in the other containers, the child table sees this fieldset as its parent
				// only because the fieldset field is assigned first.
				InitializeMainFormMainTableRow2Cell1ContentTableStepGeneralInformationRow2Cell1CertificateInfoFieldSetCertificateInfoTableElement(); 
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepGeneralInformationTrRow2TdCell1FdsCertificateInfoFieldSetTblCertificateInfoTable);
			}
		}	
	}
}
