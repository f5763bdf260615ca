/*
 * Builds the view-element tree for the "Needs" step of the annual purchasing plan edit screen. The
 * tree runs from the step to a search fieldset, then a table, a row, cells, a label, a div, a
 * search text box and a search button. Each Initialize method returns at once if its backing field
 * is already set. Otherwise it creates the element with ParentElement read from the parent's
 * field, stores it in its own field, initializes and attaches its children, and registers it with
 * AddViewElementInstance under a short path name. Because children read their parent from a field,
 * the parent's initializer must run first; calling a child initializer on its own leaves its
 * ParentElement null. The step also binds three model nodes to its RealStep. It is marked as
 * skipped in the step manager when resource configuration disables or hides it.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.App.Models;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.Translator.Services.Contracts.Core;



namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		
		
		
		/// <summary>
		/// Creates the Needs step, its click trigger, its label and, unless the step is locked, its
		/// two fieldsets and its three model nodes. It then adds the step to the step-manager form
		/// and applies resource configuration.
		/// </summary>
		[Fenlalio.CommonLibrary.Invoker.FenlalioInvocationInstanceObj(ViewElementXPath="BusinessLine.App.AnnualPurchasingPlanEdit.stpNeeds.stpNeeds", ViewElementInstancePath="stpNeeds", ViewElementId="stpNeeds")]
		public virtual void InitializeNeedsElement()
		{

			
			// The null check makes repeated calls do nothing, so the step and its children are
			// built once per controller instance.
			if ((this._stpNeeds == null))
			{				
				
				
				// IsLocked takes .Value from the wrapper right away. It therefore holds a bool
				// copy of Model.LockSteps at build time; later changes to LockSteps do not change
				// it.
				MVCViewStep step = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep("BusinessLine.App.AnnualPurchasingPlanEdit.stpNeeds")
				{
					Controller = this,
					Id = "stpNeeds",
					ParentElement = this._stphStepPlace,
					HelpText =  new StringValueWrapper(""),
					Title =  new StringValueWrapper(""),
					IsLocked =  new DelegateValueWrapper<bool>(() => { return Model.LockSteps.Value.Value; }).Value,
Printable = true
				};
				this._stpNeeds = step;
				// Clicking the step posts back by Ajax to StepManagerGoToStep with "stpNeeds" as
				// the command argument, and the form is neither bypassed nor blocked.
				this._stpNeeds.OnClick.Add(new MVCViewElementPostBackTrigger() {AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments =  new StringValueWrapper("stpNeeds")});

				// A locked step gets no fieldsets, so none of the search or additional-needs
				// elements below it are created from here.
				if (!this._stpNeeds.IsLocked)
				{

					// Each fieldset initializer runs before its field is added, because the field
					// is null until the initializer sets it.
					InitializefdsSearchNeedElement();
					this._stpNeeds.ChildElements.Add(this._fdsfdsSearchNeed);
					InitializefdsAdditionalNeedsElement();
					this._stpNeeds.ChildElements.Add(this._fdsfdsAdditionalNeeds);
				}
				// The label is set before AddStep below, so the step manager receives the step
				// with its label already attached.
				this._stpNeeds.AssociatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.stpNeeds")
				{
					Id = "NeedsLabel",
					Controller = this,
					Text = new StringValueWrapper("Additional Needs")
				};
				// AddStep is called for locked and unlocked steps alike; locking only affects the
				// children and the model nodes.
				this._frmStepsFormStpmStepManager.AddStep(this._stpNeeds);
				if (!this._stpNeeds.IsLocked)
				{

				
					// The node list is emptied before the three model nodes are added, so earlier
					// contents of RealStep do not remain alongside them.
					this._stpNeeds.RealStep.ClearNodes();
					
				    // A node keeps any StepName it already has. Only a null or empty name is
				    // replaced by the translated screen text, which falls back to "Additional
				    // Needs". For example, "" becomes the translation, while an existing "Needs"
				    // is left unchanged.
				    if (string.IsNullOrEmpty(Model.NeedsQuickSearchText.StepName)) 
                    {
                        Model.NeedsQuickSearchText.StepName = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper {
                        	 ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEdit.stpNeeds", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MarketPlaceQualitativeProposal, DefaultValue = new StringValueWrapper("Additional Needs")
                        }.Value;
                    }	
				    this._stpNeeds.RealStep.AddNode(Model.NeedsQuickSearchText);
					
				    // Same rule as above, applied to the node holding the selected categories to
				    // delete.
				    if (string.IsNullOrEmpty(Model.SelectedCategoriesNeedDelete.StepName)) 
                    {
                        Model.SelectedCategoriesNeedDelete.StepName = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper {
                        	 ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEdit.stpNeeds", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MarketPlaceQualitativeProposal, DefaultValue = new StringValueWrapper("Additional Needs")
                        }.Value;
                    }	
				    this._stpNeeds.RealStep.AddNode(Model.SelectedCategoriesNeedDelete);
					
				    // Same rule again, applied to the info-message node, which is the last of the
				    // three nodes added.
				    if (string.IsNullOrEmpty(Model.MessageInfoNeeds.StepName)) 
                    {
                        Model.MessageInfoNeeds.StepName = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper {
                        	 ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEdit.stpNeeds", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MarketPlaceQualitativeProposal, DefaultValue = new StringValueWrapper("Additional Needs")
                        }.Value;
                    }	
				    this._stpNeeds.RealStep.AddNode(Model.MessageInfoNeeds);
				}
                // The service-action key for going to this step is applied to the step before the
                // check below reads DisableByResource and InvisibleByResource.
                this.GetServiceActionConfiguration(new string[]{"AnnualPurchasingPlanEdit.StepManagerGoToStep.Needs"}, this._stpNeeds);
				// A null DisableByResource or InvisibleByResource counts as false, so only an
				// explicit true on either flag marks the step.
				if (((this._stpNeeds.DisableByResource ?? false) || (this._stpNeeds.InvisibleByResource ?? false)))
				{
					// With StepOver set, the step manager's own record for "stpNeeds" is flagged,
					// separately from the view element built here.
					Model.StepManager.GetStepById("stpNeeds").StepOver = true;
				}
				// The step is registered as "Needs", while its children register under their own
				// short names such as "fdsSearchNeed".
				AddViewElementInstance("Needs", this._stpNeeds);

			}
		}
		
		
		/// <summary>
		/// Creates the search fieldset under the Needs step, using the fieldset's sentence code for
		/// its legend text, and fills it with the search table.
		/// </summary>
		[Fenlalio.CommonLibrary.Invoker.FenlalioInvocationInstanceObj(ViewElementXPath="BusinessLine.App.AnnualPurchasingPlanEdit.stpNeeds.stpNeeds.fdsfdsSearchNeed", ViewElementInstancePath="stpNeeds.fdsSearchNeed", ViewElementId="fdsfdsSearchNeed")]
		public virtual void InitializefdsSearchNeedElement()
		{

			
			// Runs only once; if the step calls this again, the fieldset already exists and the
			// step simply adds the stored instance.
			if ((this._fdsfdsSearchNeed == null))
			{				
				
				
				MVCViewFieldSet fieldset = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEdit.fdsfdsSearchNeed")
				{
					Controller = this,
					Id = "fdsfdsSearchNeed",
					ParentElement = this._stpNeeds,
					Legend =  new StringValueWrapper("Search for an additional need"),
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEdit.fdsfdsSearchNeed"
				};
				this._fdsfdsSearchNeed = fieldset;
				// The fieldset is stored before the table is built, because the table reads this
				// field as its ParentElement.
				InitializeSearchNeedTableElement();
				this._fdsfdsSearchNeed.ChildElements.Add(this._tblSearchNeedTable);
				AddViewElementInstance("fdsSearchNeed", this._fdsfdsSearchNeed);

			}
		}
		
		
		
		/// <summary>
		/// Creates the form-styled search table and appends rows 0, 1 and 2 in that order.
		/// </summary>
		[Fenlalio.CommonLibrary.Invoker.FenlalioInvocationInstanceObj(ViewElementXPath="BusinessLine.App.AnnualPurchasingPlanEdit.stpNeeds.stpNeeds.fdsfdsSearchNeed.tblSearchNeedTable", ViewElementInstancePath="stpNeeds.fdsSearchNeed.SearchNeedTable", ViewElementId="tblSearchNeedTable")]
		public virtual void InitializeSearchNeedTableElement()
		{

			
			if ((this._tblSearchNeedTable == null))
			{				
				
				
				// The table is stored in its field before the row initializers run, so each row
				// can take it as its parent.
				MVCViewTable table = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				{
					Controller = this,
					Id = "tblSearchNeedTable",
					CssClass = "Form",
					ParentElement = this._fdsfdsSearchNeed,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				this._tblSearchNeedTable = table;
				  
				// Each row initializer sets its field, and the row is then added. A row that was
				// already initialized is added from its existing field without being rebuilt.
				InitializeSearchNeedTableRow0Element(); 
				this._tblSearchNeedTable.ChildElements.Add(this._tblSearchNeedTableTrRow0);
				 
				InitializeSearchNeedTableRow1Element(); 
				this._tblSearchNeedTable.ChildElements.Add(this._tblSearchNeedTableTrRow1);
				 
				InitializeSearchNeedTableRow2Element(); 
				this._tblSearchNeedTable.ChildElements.Add(this._tblSearchNeedTableTrRow2);
				AddViewElementInstance("SearchNeedTable", this._tblSearchNeedTable);

			}
		}
		
		
		
		/// <summary>
		/// Builds row 0 from three cells: a label cell, a field cell holding the search input and
		/// button, and a third cell.
		/// </summary>
		[Fenlalio.CommonLibrary.Invoker.FenlalioInvocationInstanceObj(ViewElementXPath="BusinessLine.App.AnnualPurchasingPlanEdit.stpNeeds.stpNeeds.fdsfdsSearchNeed.tblSearchNeedTable.tblSearchNeedTable_trRow0", ViewElementInstancePath="stpNeeds.fdsSearchNeed.SearchNeedTable.SearchNeedTableRow0", ViewElementId="tblSearchNeedTable_trRow0")]
		public virtual void InitializeSearchNeedTableRow0Element()
		{

			
			if ((this._tblSearchNeedTableTrRow0 == null))
			{				
				
				
				MVCViewTableRow tr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblSearchNeedTable_trRow0",
					ParentElement = this._tblSearchNeedTable,
					Cells = new MVCViewTableCellCollection()
				};
				this._tblSearchNeedTableTrRow0 = tr;
				 
				// Cells go into the row's Cells collection, not ChildElements, and are appended in
				// order 1, 2, 3.
				InitializeSearchNeedTableRow0Cell1Element(); 
				this._tblSearchNeedTableTrRow0.Cells.Add(this._tblSearchNeedTableTrRow0TdCell1);
				 
				InitializeSearchNeedTableRow0Cell2Element(); 
				this._tblSearchNeedTableTrRow0.Cells.Add(this._tblSearchNeedTableTrRow0TdCell2);
				 
				InitializeSearchNeedTableRow0Cell3Element(); 
				this._tblSearchNeedTableTrRow0.Cells.Add(this._tblSearchNeedTableTrRow0TdCell3);
				AddViewElementInstance("SearchNeedTableRow0", this._tblSearchNeedTableTrRow0);

			}
		}
		
		
		
		/// <summary>
		/// The first cell uses the "Label" CSS class and holds the "Search: " label.
		/// </summary>
		[Fenlalio.CommonLibrary.Invoker.FenlalioInvocationInstanceObj(ViewElementXPath="BusinessLine.App.AnnualPurchasingPlanEdit.stpNeeds.stpNeeds.fdsfdsSearchNeed.tblSearchNeedTable.tblSearchNeedTable_trRow0.tblSearchNeedTable_trRow0_tdCell1", ViewElementInstancePath="stpNeeds.fdsSearchNeed.SearchNeedTable.SearchNeedTableRow0.SearchNeedTableRow0Cell1", ViewElementId="tblSearchNeedTable_trRow0_tdCell1")]
		public virtual void InitializeSearchNeedTableRow0Cell1Element()
		{

			
			if ((this._tblSearchNeedTableTrRow0TdCell1 == null))
			{				
				
				
				MVCViewTableCell td = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblSearchNeedTable_trRow0_tdCell1",
					CssClass = "Label",
					ParentElement = this._tblSearchNeedTableTrRow0,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The cell must be stored first, since the label initializer reads it as the
				// label's parent.
				this._tblSearchNeedTableTrRow0TdCell1 = td;
				 
				InitializeSearchNeedLabelElement(); 
				this._tblSearchNeedTableTrRow0TdCell1.ChildElements.Add(this._lblSearchNeedLabel);
				AddViewElementInstance("SearchNeedTableRow0Cell1", this._tblSearchNeedTableTrRow0TdCell1);

			}
		}
		
		
		
		/// <summary>
		/// Creates the "Search: " label and, when its text is a format wrapper, writes the format
		/// values into a data attribute.
		/// </summary>
		[Fenlalio.CommonLibrary.Invoker.FenlalioInvocationInstanceObj(ViewElementXPath="BusinessLine.App.AnnualPurchasingPlanEdit.stpNeeds.stpNeeds.fdsfdsSearchNeed.tblSearchNeedTable.tblSearchNeedTable_trRow0.tblSearchNeedTable_trRow0_tdCell1.lblSearchNeedLabel", ViewElementInstancePath="stpNeeds.fdsSearchNeed.SearchNeedTable.SearchNeedTableRow0.SearchNeedTableRow0Cell1.SearchNeedLabel", ViewElementId="lblSearchNeedLabel")]
		public virtual void InitializeSearchNeedLabelElement()
		{

			
			if ((this._lblSearchNeedLabel == null))
			{				
				
			    // One wrapper instance is shared by HelpText, Title and Text, so all three show
			    // the same string.
			    StringValueWrapper lblSearchNeedLabelLabelText = new StringValueWrapper("Search: ");
				
				
				MVCViewLabel label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblSearchNeedLabel")
				{
					Controller = this,
					Id = "lblSearchNeedLabel",
					ParentElement = this._tblSearchNeedTableTrRow0TdCell1,
					HelpText =  lblSearchNeedLabelLabelText,
					Title =  lblSearchNeedLabelLabelText,
					Text =  lblSearchNeedLabelLabelText
				};
				this._lblSearchNeedLabel = label;
				// The attribute is written only when Text is a StringFormatValueWrapper; any other
				// wrapper adds no data-sentencevalues attribute.
				if ((this._lblSearchNeedLabel.Text is StringFormatValueWrapper))
				{
					List<object> dictionary = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = (this._lblSearchNeedLabel.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						// Each format value becomes an entry with an empty PropertyPath, and a
						// value that is not set becomes an empty string. For example, values "a"
						// and unset give two entries, with Value "a" and "".
						dictionary.Add(new   { PropertyPath = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					// The list is serialized by JsonHelper into a form usable as an HTML
					// attribute, keeping one entry per format value in order.
					this._lblSearchNeedLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dictionary);
				}
				AddViewElementInstance("SearchNeedLabel", this._lblSearchNeedLabel);

			}
		}
		
		
		
		/// <summary>
		/// The second cell uses the "Field" CSS class and holds the div that contains the search
		/// box and button.
		/// </summary>
		[Fenlalio.CommonLibrary.Invoker.FenlalioInvocationInstanceObj(ViewElementXPath="BusinessLine.App.AnnualPurchasingPlanEdit.stpNeeds.stpNeeds.fdsfdsSearchNeed.tblSearchNeedTable.tblSearchNeedTable_trRow0.tblSearchNeedTable_trRow0_tdCell2", ViewElementInstancePath="stpNeeds.fdsSearchNeed.SearchNeedTable.SearchNeedTableRow0.SearchNeedTableRow0Cell2", ViewElementId="tblSearchNeedTable_trRow0_tdCell2")]
		public virtual void InitializeSearchNeedTableRow0Cell2Element()
		{

			
			if ((this._tblSearchNeedTableTrRow0TdCell2 == null))
			{				
				
				
				MVCViewTableCell td = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblSearchNeedTable_trRow0_tdCell2",
					CssClass = "Field",
					ParentElement = this._tblSearchNeedTableTrRow0,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				this._tblSearchNeedTableTrRow0TdCell2 = td;
				 
				InitializeSearchNeedDivElement(); 
				this._tblSearchNeedTableTrRow0TdCell2.ChildElements.Add(this._divSearchNeedDiv);
				AddViewElementInstance("SearchNeedTableRow0Cell2", this._tblSearchNeedTableTrRow0TdCell2);

			}
		}
		
		
		
		/// <summary>
		/// Creates a left-aligned div holding the search text box followed by the search button.
		/// </summary>
		[Fenlalio.CommonLibrary.Invoker.FenlalioInvocationInstanceObj(ViewElementXPath="BusinessLine.App.AnnualPurchasingPlanEdit.stpNeeds.stpNeeds.fdsfdsSearchNeed.tblSearchNeedTable.tblSearchNeedTable_trRow0.tblSearchNeedTable_trRow0_tdCell2.divSearchNeedDiv", ViewElementInstancePath="stpNeeds.fdsSearchNeed.SearchNeedTable.SearchNeedTableRow0.SearchNeedTableRow0Cell2.SearchNeedDiv", ViewElementId="divSearchNeedDiv")]
		public virtual void InitializeSearchNeedDivElement()
		{

			
			if ((this._divSearchNeedDiv == null))
			{				
				
				
				MVCViewDiv div = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
				{
					Controller = this,
					Id = "divSearchNeedDiv",
					CssClass = "TextAlignLeft TopDiv",
					ParentElement = this._tblSearchNeedTableTrRow0TdCell2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				this._divSearchNeedDiv = div;
				 
				// The text box is added before the button, so the button comes after the input in
				// the div's children.
				InitializeSearchNeedElement(); 
				this._divSearchNeedDiv.ChildElements.Add(this._txtSearchNeed);
				 
				InitializeSearchNeedsButtonElement(); 
				this._divSearchNeedDiv.ChildElements.Add(this._btnSearchNeedsButton);
				AddViewElementInstance("SearchNeedDiv", this._divSearchNeedDiv);

			}
		}
		
		
		
		/// <summary>
		/// Creates the search text box bound to the model's NeedsQuickSearchText node.
		/// </summary>
		[Fenlalio.CommonLibrary.Invoker.FenlalioInvocationInstanceObj(ViewElementXPath="BusinessLine.App.AnnualPurchasingPlanEdit.stpNeeds.stpNeeds.fdsfdsSearchNeed.tblSearchNeedTable.tblSearchNeedTable_trRow0.tblSearchNeedTable_trRow0_tdCell2.divSearchNeedDiv.txtSearchNeed", ViewElementInstancePath="stpNeeds.fdsSearchNeed.SearchNeedTable.SearchNeedTableRow0.SearchNeedTableRow0Cell2.SearchNeedDiv.SearchNeed", ViewElementId="txtSearchNeed")]
		public virtual void InitializeSearchNeedElement()
		{

			
			if ((this._txtSearchNeed == null))
			{				
				
				
				// ValueNode is a lambda and reads Model.NeedsQuickSearchText each time it is
				// called. Value, by contrast, is the node taken at construction.
				MVCViewTextBox input = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(null)
				{
					Controller = this,
					Id = "txtSearchNeed",
					Name = "txtSearchNeed",
					ValueNode = () => { return Model.NeedsQuickSearchText; },
					CssClass = "SearchBox",
					ParentElement = this._divSearchNeedDiv,
					Value =  Model.NeedsQuickSearchText
				};
				this._txtSearchNeed = input;
				// The node identifier is attached only when the node exists and is enabled. It is
				// named "txtSearchNeed", the same as the input's Name, so a disabled or null node
				// gets no NodeId from here.
				if (((!(object.ReferenceEquals(Model.NeedsQuickSearchText, null))) 
							&& Model.NeedsQuickSearchText.IsEnabled))
				{
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.NeedsQuickSearchText);
					identifier.Name = "txtSearchNeed";
					Model.NeedsQuickSearchText.NodeId = identifier;
				}
				AddViewElementInstance("SearchNeed", this._txtSearchNeed);

			}
		}
	}
}
