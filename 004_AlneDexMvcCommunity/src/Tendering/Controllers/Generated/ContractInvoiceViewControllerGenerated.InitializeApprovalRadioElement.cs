/*
 * Lazily builds the view elements for the approval part of an invoice screen: a read-only radio
 * group bound to the current invoice's approval state, a validation cell, and a table row whose
 * cells hold a label, a read-only text box, a spacer literal and a date element. Each Initialize
 * method creates its element only when its backing field is still null, so repeated calls are
 * harmless and return nothing new. Parent initializers create their own element first, then call
 * the child initializers and append the resulting fields to their Cells or ChildElements. Elements
 * whose value is bound to an enabled model node also stamp that node with an identifier named
 * after the element.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Constants;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractInvoiceViewControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewModel>
	{
		/// <summary>
		/// ParentElement is read from the approve/reject cell field at the moment of creation, so
		/// that cell should already be initialized or the group gets a null parent.
		/// </summary>
		public virtual void InitializeApprovalRadioElement()
		{
			if (_rdbgApprovalRadio == null)
			{
				_rdbgApprovalRadio = new MVCViewRadioButtonGroup(null)
				{
					Controller = this,
					Id = @"rdbgApprovalRadio",
					Name = @"rdbgApprovalRadio",
					ValueNode = () =>  Model.CurrentInvoice.Value.ApprovalState
					,
					IsEnabled = false,
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdCell2,
				};

				// One radio button is generated per item of Model.ApprovalStates; each item must
				// carry a non-null value, because the integer cast unwraps the nullable. The
				// button's text is the enum name and its posted value is the integer, so an item
				// whose enum converts to 2 posts "2". It is checked only when the invoice's state
				// has a value equal to the item's value.
				_rdbgApprovalRadio.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Tendering.Models.InvoiceApprovalStateValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.InvoiceApprovalStateDataContract>>((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.InvoiceApprovalStateValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Tendering.InvoiceApprovalStateDataContract>>)(Model.ApprovalStates), new MVCViewRadioButtonCreator<AlneDex.Mvc.Community.Tendering.Models.InvoiceApprovalStateValueNode>((@itemApprovalRadio) => new MVCViewRadioButton(@"Community.Tendering.InvoiceApprovalState." + @itemApprovalRadio.Value.ToString()) { Text = new StringValueWrapper(@itemApprovalRadio.Value.ToString()), Value = new StringValueWrapper(((int)(@itemApprovalRadio.Value.Value)).ToString()), Checked = (Model.CurrentInvoice.Value.ApprovalState.HasValue && (Model.CurrentInvoice.Value.ApprovalState).Value.Equals(@itemApprovalRadio.Value)) } ));

				// AddIfNew keeps the screen code from being listed twice when several radio groups
				// or repeated initializations register it.
				IncludedScreenCodes.AddIfNew(@"Community.Tendering.InvoiceApprovalState");
				// The identifier is attached only when an invoice is present and its approval
				// state node exists and is enabled, tying that node to the posted field name
				// "rdbgApprovalRadio".
				if(Model.CurrentInvoice.HasValue)
				{
					if(!ReferenceEquals(Model.CurrentInvoice.Value.ApprovalState, null)
						&& Model.CurrentInvoice.Value.ApprovalState.IsEnabled)
					{
					 	MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.ApprovalState);
					 	identifier.Name = "rdbgApprovalRadio";
						Model.CurrentInvoice.Value.ApprovalState.NodeId = identifier;
					}
				}
			}
		}

		/// <summary>
		/// Creates the empty validation cell of the approve/reject row; its parent row field must
		/// already be set to get a non-null parent.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationApproveRejectRowValidationElement()
		{
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdValidation == null)
			{
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdValidation = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"fdsBuyerInformationFieldset_tblGenericContractInformation_trApproveRejectRow_tdValidation",
					CssClass = @"Validation",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRow,
				};

			}
		}

		/// <summary>
		/// The row is assigned before its cell initializers run, so each cell picks up this row as
		/// its ParentElement.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationApprovalInformationRowElement()
		{
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRow == null)
			{
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"fdsBuyerInformationFieldset_tblGenericContractInformation_trApprovalInformationRow",
					IsVisible = new DelegateValueWrapper<bool?>(() =>  Model.CurrentInvoice.Value.ApprovalState.IsVisible && !(Model.CurrentInvoice.Value.ApprovalState == (string)null) &&  Model.CurrentInvoice.Value.ApprovalState.Value.HasValue ),
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformation,
				};

				// The collection must exist before the Add calls, and cells are appended in label,
				// field, validation order, which is the order they appear in the row.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRow.Cells = new MVCViewTableCellCollection();
				InitializeBuyerInformationFieldsetGenericContractInformationApprovalInformationRowCell1Element();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell1);
				InitializeBuyerInformationFieldsetGenericContractInformationApprovalInformationRowCell2Element();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2);
				InitializeBuyerInformationFieldsetGenericContractInformationApprovalInformationRowValidationElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdValidation);
			}
		}

		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationApprovalInformationRowCell1Element()
		{
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell1 == null)
			{
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"fdsBuyerInformationFieldset_tblGenericContractInformation_trApprovalInformationRow_tdCell1",
					CssClass = @"Label",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRow,
				};

			}
		}

		/// <summary>
		/// The field cell is assigned before its children are created so the text box and spacer
		/// receive it as their ParentElement.
		/// </summary>
		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationApprovalInformationRowCell2Element()
		{
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2 == null)
			{
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"fdsBuyerInformationFieldset_tblGenericContractInformation_trApprovalInformationRow_tdCell2",
					CssClass = @"Field HelpText",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRow,
				};

				// AddAttributes puts an inline display style on the cell so its children sit on
				// one line.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"display: inline;");
				// Children are added in text box, spacer, date order, giving the spacer its place
				// between the two values.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeApprovalInformationElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2.ChildElements.Add(_txtApprovalInformation);
				InitializeBuyerInformationFieldsetGenericContractInformationApprovalInformationRowCell2SpacerElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2.ChildElements.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2LitSpacer);
				InitializeApprovalInformationDateElement();
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2.ChildElements.Add(_dtmbApprovalInformationDate);
			}
		}

		public virtual void InitializeApprovalInformationElement()
		{
			if (_txtApprovalInformation == null)
			{
				// A single empty wrapper instance is shared as both HelpText and Title.
				StringValueWrapper instructionsAndHelpText = new StringValueWrapper(@"");
				// ValueNode is a delegate re-read later, while Value captures the node held by
				// Model.ApprovalInformation at creation time.
				_txtApprovalInformation = new MVCViewTextBox(@"Community.Tendering.ContractInvoiceView.txtApprovalInformation")
				{
					Controller = this,
					Id = @"txtApprovalInformation",
					Name = @"txtApprovalInformation",
					ValueNode = () =>  Model.ApprovalInformation ,
					IsEnabled = false,
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2,
					HelpText = instructionsAndHelpText,
					Title = instructionsAndHelpText,
					Value = Model.ApprovalInformation,
				};

				// Only a non-null, enabled node receives an identifier, named like the text box so
				// posted values can be matched back to it.
				if(!ReferenceEquals(Model.ApprovalInformation, null)
					&& Model.ApprovalInformation.IsEnabled)
				{
				 	MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.ApprovalInformation);
				 	identifier.Name = "txtApprovalInformation";
					Model.ApprovalInformation.NodeId = identifier;
				}
			}
		}

		public virtual void InitializeBuyerInformationFieldsetGenericContractInformationApprovalInformationRowCell2SpacerElement()
		{
			if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2LitSpacer == null)
			{
				// The literal's text is an HTML non-breaking space separating the text box from
				// the date.
				_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2LitSpacer = new MVCViewLiteral(null)
				{
					Controller = this,
					Id = @"fdsBuyerInformationFieldset_tblGenericContractInformation_trApprovalInformationRow_tdCell2_litSpacer",
					ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2,
					Text = new StringValueWrapper(@"&nbsp;")		
				};

				// This branch runs only when the text is a format wrapper; then its values are
				// exposed to the page as a JSON attribute.
				if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2LitSpacer.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					var sourceValue = _fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2LitSpacer.Text as StringFormatValueWrapper;
					foreach (var value in sourceValue.Values)
					{
						// Each value becomes a Key/Value pair with an empty key, and a value
						// without content becomes an empty string; values "a" and none give
						// [{Key:"",Value:"a"},{Key:"",Value:""}].
						values.Add(new {Key=string.Empty,Value =value.HasValue? value.Value:string.Empty });
					}
					// The list is serialized into a form fit for an HTML attribute and stored
					// under data-sentencevalues.
					_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2LitSpacer.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);;
				}
			}
		}
	}
}
