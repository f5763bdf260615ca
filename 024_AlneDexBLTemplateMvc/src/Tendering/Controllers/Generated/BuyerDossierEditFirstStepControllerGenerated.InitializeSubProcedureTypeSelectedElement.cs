/*
 * Builds, on first use, the view elements for part of a dossier edit form: a sub-procedure-type
 * dropdown, a validation cell next to it, and the procedure-purpose row with its label and field
 * cells. Each initializer creates its element only while the backing field is null, links it to
 * the controller and to its parent element's field, and registers it by name through
 * AddViewElementInstance, so repeat calls reuse one instance. The row initializer stores its own
 * field before calling the cell initializers, so each cell receives the row as its parent; cells
 * build their children the same way. Changing the dropdown sends an Ajax GET to
 * ChangeSubProcedureType carrying the selected value.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
	{
		//ELEMENT INITIALIZERS selSubProcedureTypeSelected of BuyerDossierEditFirstStep view
		public virtual void InitializeSubProcedureTypeSelectedElement()
		{
			// The null guard makes this initializer idempotent; a second call neither rebuilds nor
			// re-registers the dropdown.
			if (this._selSubProcedureTypeSelected == null)
			{
                // One empty wrapper serves as both help text and title.
                StringValueWrapper helpText = "";
				// Options come from SubProcedureTypeList, one per item, with description as text
				// and identifier as value; an option is marked selected only when the dossier's
				// SubProcedureTypeCode has a value equal to that item's identifier, so with code 3
				// and items 1, 2, 3 only the third is selected, and with no code none is.
				this._selSubProcedureTypeSelected = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierEditFirstStep.selSubProcedureTypeSelected")
				{
					Controller = this,
					Id = "selSubProcedureTypeSelected",
					Name = "selSubProcedureTypeSelected",
					ValueNode = () => Model.CurrentDossier.Value.SubProcedureTypeCode,
					ParentElement = this._trSubProcedureTypeRowTdCell2,
					HelpText = helpText,
					Title = helpText,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Normal,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<SubProcedureTypeItemModelValueNode, SubProcedureTypeItemModel>(this.Model.SubProcedureTypeList, 
						new MVCViewOptionValueNodeCreator<SubProcedureTypeItemModelValueNode, SubProcedureTypeItemModel>((item) => new MVCViewOption(null) 
						{
							Text = item.Value.Description,
							Value = item.Value.UniqueIdentifier,
							Selected = this.Model.CurrentDossier.Value.SubProcedureTypeCode.HasValue && this.Model.CurrentDossier.Value.SubProcedureTypeCode.Value.Equals(item.Value.UniqueIdentifier.Value)
						})
					),
					OnChange = 
					{
						new MVCViewElementCallActionTrigger() 
						{
							// Routes the change trigger to this controller's
							// ChangeSubProcedureType action in the same area.
							AreaName = AREA_NAME,
							ControllerName = @"BuyerDossierEditFirstStep",
							ActionName = @"ChangeSubProcedureType",
							UseAjax = true,
							BlockForm = true,
							Method = HttpVerbs.Get,
							Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
							{
								new MVCViewArgument()
								{
									// The argument name must match the action's parameter name for
									// binding; the value is read from the dropdown through a
									// lambda when the trigger fires and is URI-encoded.
									Name = @"subProcedureTypeSelected",
									Value = new MVCViewFormElementArgumentValue()
									{
										Element = () => _selSubProcedureTypeSelected,
										AddEncodeUri = true
									}
								}
							})
						}
					}
				};
				// The node identifier is attached only when a dossier exists and its
				// SubProcedureTypeCode node is present and enabled; otherwise the node keeps
				// whatever identifier it had.
				if (this.Model.CurrentDossier.HasValue && (this.Model.CurrentDossier.Value.SubProcedureTypeCode != null) && (this.Model.CurrentDossier.Value.SubProcedureTypeCode.IsEnabled))
				{
					// Ties the model node to the element name "selSubProcedureTypeSelected".
					this.Model.CurrentDossier.Value.SubProcedureTypeCode.NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.SubProcedureTypeCode) { Name = @"selSubProcedureTypeSelected" };
				}
				// Applies the configuration of the ChangeSubProcedureType service action to this
				// dropdown after it is fully built.
				this.GetServiceActionConfiguration(new string[] { "BuyerDossierEditFirstStep.ChangeSubProcedureType" }, this._selSubProcedureTypeSelected);
				// Registered under "SubProcedureTypeSelected", without the element id's prefix.
				this.AddViewElementInstance("SubProcedureTypeSelected", this._selSubProcedureTypeSelected);
			}
		}
//ELEMENT INITIALIZERS trSubProcedureTypeRow_tdCell3 of BuyerDossierEditFirstStep view
		public virtual void InitializeSubProcedureTypeRowCell3Element()
		{
			if (this._trSubProcedureTypeRowTdCell3 == null)
			{
				// Third cell of the sub-procedure-type row, styled "Validation"; it is given no
				// child elements here.
				this._trSubProcedureTypeRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trSubProcedureTypeRow_tdCell3",
					CssClass = "Validation",
					ParentElement = this._trSubProcedureTypeRow,
				};
				this.AddViewElementInstance("SubProcedureTypeRowCell3", this._trSubProcedureTypeRowTdCell3);
			}
		}

		//ELEMENT INITIALIZERS trProcedurePurposeRow of BuyerDossierEditFirstStep view
		public virtual void InitializeProcedurePurposeRowElement()
		{
			if (this._trProcedurePurposeRow == null)
			{
				// IsVisible wraps a delegate, so the row's visibility follows
				// ProcedurePurpose.IsVisible whenever it is read rather than when the row is
				// built.
				this._trProcedurePurposeRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trProcedurePurposeRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentDossier.Value.ProcedurePurpose.IsVisible),
					ParentElement = this._tblHeaderTable,
				};
				// Cells are added in label, field, validation order, which fixes their column
				// order in the row.
				this._trProcedurePurposeRow.Cells = new MVCViewTableCellCollection();
				this.InitializeProcedurePurposeRowCell1Element();
				this._trProcedurePurposeRow.Cells.Add(this._trProcedurePurposeRowTdCell1);
				this.InitializeProcedurePurposeRowCell2Element();
				this._trProcedurePurposeRow.Cells.Add(this._trProcedurePurposeRowTdCell2);
				this.InitializeProcedurePurposeRowCell3Element();
				this._trProcedurePurposeRow.Cells.Add(this._trProcedurePurposeRowTdCell3);
				this.AddViewElementInstance("ProcedurePurposeRow", this._trProcedurePurposeRow);
			}
		}

		//ELEMENT INITIALIZERS trProcedurePurposeRow_tdCell1 of BuyerDossierEditFirstStep view
		public virtual void InitializeProcedurePurposeRowCell1Element()
		{
			if (this._trProcedurePurposeRowTdCell1 == null)
			{
				this._trProcedurePurposeRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trProcedurePurposeRow_tdCell1",
					CssClass = "Label",
					ParentElement = this._trProcedurePurposeRow,
				};
				this._trProcedurePurposeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeProcedurePurposeGenElement();
				this._trProcedurePurposeRowTdCell1.ChildElements.Add(this._lblProcedurePurposeGen);
				this.AddViewElementInstance("ProcedurePurposeRowCell1", this._trProcedurePurposeRowTdCell1);
			}
		}

		//ELEMENT INITIALIZERS lblProcedurePurposeGen of BuyerDossierEditFirstStep view
		public virtual void InitializeProcedurePurposeGenElement()
		{
			if (this._lblProcedurePurposeGen == null)
			{
				// The same literal serves as the label's text, title and help text.
				StringValueWrapper labelValue = @"Procedure Purpose";
				this._lblProcedurePurposeGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblProcedurePurposeGen")
				{
					Controller = this,
					Id = "lblProcedurePurposeGen",
					ParentElement = this._trProcedurePurposeRowTdCell1,
					HelpText = labelValue,
					Title = labelValue,
					Text = labelValue,
				};
				// Only format wrappers carry sentence values; a plain string label skips this
				// block.
				if(this._lblProcedurePurposeGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper wrapperValue = this._lblProcedurePurposeGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> wrp in wrapperValue.Values)
					{
						// Each format argument becomes a pair with an empty Key, and a missing
						// value becomes an empty string; for values "A" and a missing one the
						// attribute gets [{Key:"",Value:"A"},{Key:"",Value:""}].
						sentenceValues.Add(new { Key = string.Empty, Value = wrp.HasValue ? wrp.Value : string.Empty });
					}
					// The list is serialized into a data attribute for the rendered label.
					this._lblProcedurePurposeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				this.AddViewElementInstance("ProcedurePurposeGen", this._lblProcedurePurposeGen);
			}
		}

		//ELEMENT INITIALIZERS trProcedurePurposeRow_tdCell2 of BuyerDossierEditFirstStep view
		public virtual void InitializeProcedurePurposeRowCell2Element()
		{
			if (this._trProcedurePurposeRowTdCell2 == null)
			{
				// Second cell of the procedure-purpose row, styled "Field", holding the element
				// built by InitializeProcedurePurposeP2GenElement.
				this._trProcedurePurposeRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trProcedurePurposeRow_tdCell2",
					CssClass = "Field",
					ParentElement = this._trProcedurePurposeRow,
				};
				this._trProcedurePurposeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeProcedurePurposeP2GenElement();
				this._trProcedurePurposeRowTdCell2.ChildElements.Add(this._selProcedurePurposeP2Gen);
				// Registered through the IMVCViewElement interface cast.
				this.AddViewElementInstance("ProcedurePurposeRowCell2", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement) this._trProcedurePurposeRowTdCell2);
			}
		}
	}
}
