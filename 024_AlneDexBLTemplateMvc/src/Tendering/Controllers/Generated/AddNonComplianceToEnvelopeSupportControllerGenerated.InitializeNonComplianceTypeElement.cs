/*
 * Lazily builds part of the view-element tree for the add-non-compliance form: the non-compliance
 * type select, a third validation cell in the first search row, and a row for an "other" type that
 * holds a label cell and a field cell. Each Initialize method creates its element only while its
 * backing field is null, so repeated calls reuse the same instance. ParentElement is read from the
 * parent's field at construction time, so a parent should be initialized before its children for
 * that link to be set. Row and cell initializers call their children's initializers and then add
 * the resulting fields to their collections. The select and the conditional row both read
 * Model.NonComplianceInEdition, which links the chosen type to the row's visibility.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// The non compliance supplier controller class.
	/// </summary>
	public abstract partial class AddNonComplianceToEnvelopeSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureInboxEditModel>
	{
		#region NonComplianceType
		/// <summary>
		/// Initialize the Select's definitions.
		/// </summary>
		public virtual void InitializeNonComplianceTypeElement()
		{
			// One empty wrapper is shared by HelpText and Title, so both show the same text.
			StringValueWrapper mvcViewElementHelpText = new StringValueWrapper("");
			if (_selNonComplianceType == null)
			{
				AddNonComplianceToEnvelopeSupportControllerGenerated controller = this;
				
				// View Model Resolver Implementation
				_selNonComplianceType = new MVCViewSelect(
						"BusinessLine.Tendering.AddNonComplianceToEnvelope.selNonComplianceType")
						{
							Controller = this,
							Id = "selNonComplianceType",
							Name = "selNonComplianceType",
							ValueNode = () => Model.NonComplianceInEdition.Value.NonComplianceType,
							ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2,
							HelpText = mvcViewElementHelpText,
							Title = mvcViewElementHelpText,
							LoadMSDropdownScript = false,
							DropDownOrientation = MVCViewEnumDropDownOrientation
								.NotSet,
							ItemCreator =
								(IMVCViewElementCreator<MVCViewOption>)
								new MVCViewOptionPrimitiveValueNodeCollectionCreator
									<InboxEnvelopeNonComplianceTypeValueNode,
										InboxEnvelopeNonComplianceTypeDataContract?>(
									Model.NonComplianceTypes,
									itemNonComplianceType => new MVCViewOption(
										"Marketplace.Tendering.InboxEnvelopeNonComplianceType." +
										itemNonComplianceType.Value)
									{
										Text = new StringValueWrapper(itemNonComplianceType.Value.ToString()),
										Value = new StringValueWrapper(
											((int) itemNonComplianceType.Value)
											.ToString()),
										Selected =
											Model.NonComplianceInEdition.Value.NonComplianceType.HasValue &&
											Model.NonComplianceInEdition.Value.NonComplianceType.Value.Equals(
												itemNonComplianceType.Value)
									}),
						};
                
				// Register the screen code associated with this UI screen.
				IncludedScreenCodes.AddIfNew("Marketplace.Tendering.InboxEnvelopeNonComplianceType");
				
				#region UI associated label
				_selNonComplianceType.AssociatedLabel = _lblNoncomplianceTypeGen;
				#endregion
								// On change, the browser makes an AJAX GET to
								// NonComplianceTypeChanged and blocks the form while it runs; the
								// nonComplianceType argument is the select's current form value,
								// URI-encoded, and the Element lambda looks up the field only when
								// the trigger needs it.
								_selNonComplianceType.OnChange.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "NonComplianceTypeChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Name = "nonComplianceType",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _selNonComplianceType,
								AddEncodeUri = true
							}
						}
					)
				}
				);

                // Registration of non-HTML tree model identifiers so that the Validation Framework can be integrated with the UI layer
                // directly from a work client
                if (Model.NonComplianceInEdition.HasValue && Model.NonComplianceInEdition.Value.NonComplianceType != null && Model.NonComplianceInEdition.Value.NonComplianceType.IsEnabled)
                {
                    // The identifier is attached only when an edited non-compliance exists, its
                    // type node is not null and the node is enabled, so that validation on this
                    // tree node maps to the select's name, label and sentence code.
                    var __ViewControlWorkObject_46_29_NodeIdentifier = new MVCViewElementNodeIdentifier(Model.NonComplianceInEdition.Value.NonComplianceType)	                  	
					   {
						   Name = "selNonComplianceType",
						   Label = new StringValueWrapper("Non-compliance type"),
						   SentenceCode = new StringValueWrapper("BusinessLine.Tendering.AddNonComplianceToEnvelope.lblNoncomplianceTypeGen")
					   };
                    // Storing the identifier on the model node lets validation messages for that
                    // node be tied back to this select.
                    Model.NonComplianceInEdition.Value.NonComplianceType.NodeId = __ViewControlWorkObject_46_29_NodeIdentifier;
                }
                
				// Registration of services/actions that are needed to the UI work.
				GetServiceActionConfiguration(new string[] { @"AddNonComplianceToEnvelopeSupport.NonComplianceTypeChanged" }, _selNonComplianceType);
											}
		}
		#endregion



		
		/// <summary>
		/// Initialize the TableCell's definitions.
		/// </summary>
		public virtual void InitializeSearchRegion1P2GenSearchTableRow1Cell3Element()
		{
			// A cell with CssClass "Validation" is added under the first search row; it gets no
			// child elements here.
			if (_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 == null)
			{
				AddNonComplianceToEnvelopeSupportControllerGenerated controller = this;
				
				// View Model Resolver Implementation
				_fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 =
					new MVCViewTableCell()
						{
							Controller = this, 
Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _fdsSearchRegion1P2GenTblSearchTableTrRow1
						};
			
			   }
			   }

		/// <summary>
		/// Initialize the TableRow's definitions.
		/// </summary>
		public virtual void InitializeOtherNonComplianceRowElement()
		{
			// IsVisible is a delegate, so it is re-evaluated against the current model each time
			// it is read: the row shows only when a type is chosen and equals Other, and it stays
			// hidden while the type is null.
			if (_trOtherNonComplianceRow == null)
			{
				AddNonComplianceToEnvelopeSupportControllerGenerated controller = this;
				
				// View Model Resolver Implementation
				_trOtherNonComplianceRow =
					new MVCViewTableRow()
						{
							Controller = this, 
Id = "trOtherNonComplianceRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.NonComplianceInEdition.Value.NonComplianceType.HasValue && Model.NonComplianceInEdition.Value.NonComplianceType.Value == InboxEnvelopeNonComplianceTypeDataContract.Other), ParentElement = _fdsSearchRegion1P2GenTblSearchTable
						};
						
				// The collection must exist before the adds; each cell initializer runs before its
				// field is added so that Add gets the created cell and not null, and the adds
				// follow the label, field and third-cell order.
				_trOtherNonComplianceRow.Cells = new MVCViewTableCellCollection();
				
				// Initialize trOtherNonComplianceRow.tdCell1 and add it to trOtherNonComplianceRow
				InitializeOtherNonComplianceRowCell1Element();
				_trOtherNonComplianceRow.Cells.Add(_trOtherNonComplianceRowTdCell1);
				
				// Initialize trOtherNonComplianceRow.tdCell2 and add it to trOtherNonComplianceRow
				InitializeOtherNonComplianceRowCell2Element();
				_trOtherNonComplianceRow.Cells.Add(_trOtherNonComplianceRowTdCell2);
				
				// Initialize trOtherNonComplianceRow.tdCell3 and add it to trOtherNonComplianceRow
				InitializeOtherNonComplianceRowCell3Element();
				_trOtherNonComplianceRow.Cells.Add(_trOtherNonComplianceRowTdCell3);
			}
		}
		
		/// <summary>
		/// Initialize the TableCell's definitions.
		/// </summary>
		public virtual void InitializeOtherNonComplianceRowCell1Element()
		{
			if (_trOtherNonComplianceRowTdCell1 == null)
			{
				AddNonComplianceToEnvelopeSupportControllerGenerated controller = this;
				
				// View Model Resolver Implementation
				_trOtherNonComplianceRowTdCell1 =
					new MVCViewTableCell()
						{
							Controller = this, 
Id = "trOtherNonComplianceRow_tdCell1", CssClass = "Label", ParentElement = _trOtherNonComplianceRow
						};
				// ChildElements is created here because the label is added to it right after its
				// initializer runs.
				_trOtherNonComplianceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Initialize trOtherNonComplianceRow.tdCell1.lblOtherType and add it to trOtherNonComplianceRow.tdCell1
				InitializeOtherTypeGenElement();
				// _lblOtherTypeGen is filled by InitializeOtherTypeGenElement just above, which
				// sets this cell as its parent.
				_trOtherNonComplianceRowTdCell1.ChildElements.Add(_lblOtherTypeGen);
			}
		}

		#region OtherType
		/// <summary>
		/// Initialize the Label's definitions.
		/// </summary>
		public virtual void InitializeOtherTypeGenElement()
		{
			if (_lblOtherTypeGen == null)
			{
				// The label's text, help text and title all share this one "Other type" wrapper.
				StringValueWrapper mvcViewElementHelpText = new StringValueWrapper("Other type");
				AddNonComplianceToEnvelopeSupportControllerGenerated controller = this;
				
				// View Model Resolver Implementation
				_lblOtherTypeGen =
					new MVCViewLabel("BusinessLine.Tendering.AddNonComplianceToEnvelope.lblOtherTypeGen")
						{
							Controller = this,
							Id = "lblOtherTypeGen",
							ParentElement = _trOtherNonComplianceRowTdCell1
							,HelpText = mvcViewElementHelpText, Title = mvcViewElementHelpText, Text = mvcViewElementHelpText};
				
				// The sentence-value attribute is built only when the label's text is a format
				// wrapper that carries placeholder values.
				if (_lblOtherTypeGen.Text is StringFormatValueWrapper)
				{
					// Resolves the sentence values
					var sentenceValues = new List<object>();
					var spanText = (_lblOtherTypeGen.Text as StringFormatValueWrapper);
					// Each placeholder value becomes one entry, in order, with an empty binding
					// expression; for values "A" and one with no value, the list is
					// [{BindingExpression:"", DefaultValue:"A"}, {BindingExpression:"",
					// DefaultValue:""}].
					foreach (var textNode in spanText.Values)
					{
						sentenceValues.Add(new {BindingExpression = string.Empty, DefaultValue = textNode.HasValue ? textNode.Value : string.Empty});
					}
					// The list is serialized as JSON into the data-sentencevalues attribute so the
					// rendered label carries its sentence values.
					_lblOtherTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				}
		}
		#endregion
		
		/// <summary>
		/// Initialize the TableCell's definitions.
		/// </summary>
		public virtual void InitializeOtherNonComplianceRowCell2Element()
		{
			// The field cell (CssClass "Field") is the one that holds the textarea for the "other"
			// type.
			if (_trOtherNonComplianceRowTdCell2 == null)
			{
				AddNonComplianceToEnvelopeSupportControllerGenerated controller = this;
				
				// View Model Resolver Implementation
				_trOtherNonComplianceRowTdCell2 =
					new MVCViewTableCell()
						{
							Controller = this, 
Id = "trOtherNonComplianceRow_tdCell2", CssClass = "Field", ParentElement = _trOtherNonComplianceRow
						};
				// ChildElements must exist before the textarea is added to it.
				_trOtherNonComplianceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Initialize trOtherNonComplianceRow.tdCell2.txaOtherType1 and add it to trOtherNonComplianceRow.tdCell2
				InitializeOtherType1GenElement();
				// _txaOtherType1Gen is set by InitializeOtherType1GenElement just above.
				_trOtherNonComplianceRowTdCell2.ChildElements.Add(_txaOtherType1Gen);
			}
		}
	}
}
