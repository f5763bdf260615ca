#pragma warning disable 1591

using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base class for the BuyerDossierWorkspace controller that helps managing
	/// the Tendering(BuyerDossierWorkspace) View.
	/// 
	/// Internally it is managing the MVCViewDiv divAdvancedSearchColumnSecond
	/// that is the root View Element of the View (parent for all View Elements).
	/// 
	/// It is also managing the child View Elements that are:
	/// divReferenceWrapper
	/// lblReferenceLabel
	/// txtReferenceTextbox
	/// divBOWrapper
	/// lblBusinessOperationLabel
	/// lkpBusinessOperationLookup
	/// hdnBusinessOperationLookupHidden
	/// txtBusinessOperationLookupText
	/// btnBusinessOperationLookupButton
	/// </summary>
	public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<Models.BuyerDossierWorkspaceModel>
	{
		#region View Elements
		/// <summary>
		/// Acts as a factory method that can be overriden or specialized to add custom customizations to the newly created MVCViewDiv.
		/// 
		/// Common example is to Add new client-side event triggers and make it call a controller or location.
		/// </summary>
		public virtual void InitializeReferenceWrapperElement()
		{
			// Each Initialize method builds its element only once; a second call leaves the
			// existing element and its children unchanged.
			if(this._divReferenceWrapper == null)
			{
				this._divReferenceWrapper = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
				this._divReferenceWrapper.Controller = this;
				this._divReferenceWrapper.Id = "divReferenceWrapper";
				// _divAdvancedSearchColumnSecond is read here, so the root div should be created
				// before this wrapper or the parent link stays null.
				this._divReferenceWrapper.ParentElement = _divAdvancedSearchColumnSecond;
				this._divReferenceWrapper.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// The label is created before it is added; the Add call uses whatever the field
				// holds after the factory runs, so an override must still assign it.
				InitializeReferenceLabelElement();
				this._divReferenceWrapper.ChildElements.Add(this._lblReferenceLabel);
				
				InitializeReferenceTextboxElement();
				this._divReferenceWrapper.ChildElements.Add(this._txtReferenceTextbox);
			}
		}
		
		/// <summary>
		/// Acts as a factory method that can be overriden or specialized to add custom customizations to the newly created MVCViewLabel.
		/// 
		/// Common example is to Add new client-side event triggers and make it call a controller or location.
		/// </summary>
		public virtual void InitializeReferenceLabelElement()
		{
            if (this._lblReferenceLabel == null)
            {
                var lblReferenceLabelHelpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reference: ");
                this._lblReferenceLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkspace.lblReferenceLabel");
                this._lblReferenceLabel.Controller = this;
                this._lblReferenceLabel.Id = "lblReferenceLabel";
                this._lblReferenceLabel.CssClass = "AdvancedSearchLabel";
                this._lblReferenceLabel.ParentElement = this._divReferenceWrapper;
                this._lblReferenceLabel.HelpText = lblReferenceLabelHelpTextValue;
                this._lblReferenceLabel.Title = lblReferenceLabelHelpTextValue;
                this._lblReferenceLabel.Text = lblReferenceLabelHelpTextValue;

                // StringValueWrapper is assigned just above, so this branch runs only when an
                // override supplies a formatted text; each substitution value is then written to
                // data-sentencevalues, with missing values sent as empty strings.
                if (this._lblReferenceLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var substitutionValuesReferenceLabel = new List<object>();
                    var formatReferenceLabel = this._lblReferenceLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var valueWrapper in formatReferenceLabel.Values)
                        substitutionValuesReferenceLabel.Add(new { FieldName = string.Empty, PageName = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    this._lblReferenceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(substitutionValuesReferenceLabel);
                }
            }
		}
		
		/// <summary>
		/// Acts as a factory method that can be overriden or specialized to add custom customizations to the newly created MVCViewTextBox.
		/// 
		/// Common example is to Add new client-side event triggers and make it call a controller or location.
		/// </summary>
		public virtual void InitializeReferenceTextboxElement()
		{
            if (this._txtReferenceTextbox == null)
            {
                var txtReferenceTextboxHelpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtReferenceTextbox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.BuyerDossierWorkspace.txtReferenceTextbox");
                this._txtReferenceTextbox.Controller = this;
                this._txtReferenceTextbox.Id = "txtReferenceTextbox";
                this._txtReferenceTextbox.Name = "txtReferenceTextbox";
                // ValueNode is a delegate, so the element reads Model.ReferenceToSearch when it is
                // evaluated, while Value below holds the instance taken now.
                this._txtReferenceTextbox.ValueNode = () => this.Model.ReferenceToSearch;
                this._txtReferenceTextbox.CssClass = "FullWidthTextBox";
                this._txtReferenceTextbox.ParentElement = this._divReferenceWrapper;
                this._txtReferenceTextbox.HelpText = txtReferenceTextboxHelpTextValue;
                this._txtReferenceTextbox.Title = txtReferenceTextboxHelpTextValue;
                this._txtReferenceTextbox.Value = this.Model.ReferenceToSearch;
                // The node id is set only for an enabled, non-null value; the name
                // "txtReferenceTextbox" must match the Name given to the text box above so posted
                // input maps back to this model value.
                if (!object.ReferenceEquals(this.Model.ReferenceToSearch, null) && this.Model.ReferenceToSearch.IsEnabled)
                {
                    var ReferenceToSearchElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ReferenceToSearch);
                    ReferenceToSearchElementNodeIdentifier.Name = "txtReferenceTextbox";
                    this.Model.ReferenceToSearch.NodeId = ReferenceToSearchElementNodeIdentifier;
                }
            }
		}
		
		/// <summary>
		/// Acts as a factory method that can be overriden or specialized to add custom customizations to the newly created MVCViewDiv.
		/// 
		/// Common example is to Add new client-side event triggers and make it call a controller or location.
		/// </summary>
		public virtual void InitializeBOWrapperElement()
		{
			if(this._divBOWrapper == null)
			{
				this._divBOWrapper = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
				this._divBOWrapper.Controller = this;
				this._divBOWrapper.Id = "divBOWrapper";
				// Like the reference wrapper, this div hangs under the root column div, which must
				// already exist to get a parent link.
				this._divBOWrapper.ParentElement = _divAdvancedSearchColumnSecond;
				this._divBOWrapper.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// Children are added in the order label then lookup, which is the order they are
				// rendered within the wrapper.
				InitializeBusinessOperationLabelElement();
				this._divBOWrapper.ChildElements.Add(this._lblBusinessOperationLabel);
				
				InitializeBusinessOperationLookupElement();
				this._divBOWrapper.ChildElements.Add(this._lkpBusinessOperationLookup);
			}
		}
		
		/// <summary>
		/// Acts as a factory method that can be overriden or specialized to add custom customizations to the newly created MVCViewLabel.
		/// 
		/// Common example is to Add new client-side event triggers and make it call a controller or location.
		/// </summary>
		public virtual void InitializeBusinessOperationLabelElement()
		{
            if (this._lblBusinessOperationLabel == null)
            {
                var lblBusinessOperationLabelHelpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Business Operation: ");
                this._lblBusinessOperationLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkspace.lblBusinessOperationLabel");
                this._lblBusinessOperationLabel.Controller = this;
                this._lblBusinessOperationLabel.Id = "lblBusinessOperationLabel";
                this._lblBusinessOperationLabel.CssClass = "AdvancedSearchLabel";
                this._lblBusinessOperationLabel.ParentElement = this._divBOWrapper;
                this._lblBusinessOperationLabel.HelpText = lblBusinessOperationLabelHelpTextValue;
                this._lblBusinessOperationLabel.Title = lblBusinessOperationLabelHelpTextValue;
                this._lblBusinessOperationLabel.Text = lblBusinessOperationLabelHelpTextValue;

                // This branch runs only when a derived class replaces the plain text with a
                // formatted wrapper; the default text never triggers it.
                if (this._lblBusinessOperationLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var substitutionValuesBusinessOperationLabel = new List<object>();
                    var formatBusinessOperationLabel = this._lblBusinessOperationLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var valueWrapper in formatBusinessOperationLabel.Values)
                        substitutionValuesBusinessOperationLabel.Add(new { FieldName = string.Empty, PageName = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    this._lblBusinessOperationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(substitutionValuesBusinessOperationLabel);
                }
            }
		}
		
		/// <summary>
		/// Acts as a factory method that can be overriden or specialized to add custom customizations to the newly created MVCViewLookup.
		/// 
		/// Common example is to Add new client-side event triggers and make it call a controller or location.
		/// </summary>
		public virtual void InitializeBusinessOperationLookupElement()
		{
			if(this._lkpBusinessOperationLookup == null)
			{
				this._lkpBusinessOperationLookup = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup(null);
				this._lkpBusinessOperationLookup.Controller = this;
				this._lkpBusinessOperationLookup.Id = "lkpBusinessOperationLookup";
				this._lkpBusinessOperationLookup.ValueNode = () => this.Model.BusinessOperationName;
				this._lkpBusinessOperationLookup.CssClass = "FullWidthLookup";
				this._lkpBusinessOperationLookup.ParentElement = this._divBOWrapper;
				
				this._lkpBusinessOperationLookup.Value = this.Model.BusinessOperationName;
			// HiddenValue carries the operation id while Value carries its display name; the
			// select trigger sends both, so they must stay paired to the same operation.
			this._lkpBusinessOperationLookup.HiddenValue = this.Model.BusinessOperationToSearchId;
				
				// RemoveInputText is set before the sub-elements are created, so they are built
				// with this setting already in place.
				this._lkpBusinessOperationLookup.RemoveInputText = true;
				
				
				InitializeBusinessOperationLookupHiddenElement();
				
				// The hidden field must exist before it is assigned here, because the select
				// trigger reads the id from it; initializing it later would leave HiddenField null
				// and the next line would throw.
				this._lkpBusinessOperationLookup.HiddenField = this._hdnBusinessOperationLookupHidden;
				// Controller is set again after assignment so the child element resolves against
				// this controller even if an override created it with another.
				this._lkpBusinessOperationLookup.HiddenField.Controller = this;
				
				InitializeBusinessOperationLookupTextElement();
				this._lkpBusinessOperationLookup.TextField = this._txtBusinessOperationLookupText;
				this._lkpBusinessOperationLookup.TextField.Controller = this;
				
				InitializeBusinessOperationLookupButtonElement();
				this._lkpBusinessOperationLookup.OpenViewButton = this._btnBusinessOperationLookupButton;
				this._lkpBusinessOperationLookup.OpenViewButton.Controller = this;
				
				this._lkpBusinessOperationLookup.AutoComplete.Controller = this;
				// The bind trigger asks the server for suggestions using the current text of the
				// lookup's text box; AddEncodeUri keeps typed characters such as '&' or spaces
				// from breaking the query string.
				this._lkpBusinessOperationLookup.BindTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{ 
					AreaName = AREA_NAME, 
					ControllerName = "BuyerDossierWorkspace", 
					ActionName = "BusinessOperationLookupAutoComplete",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
					{
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
						{
							// The argument name "name" must match the parameter name of the
							// BusinessOperationLookupAutoComplete action, or model binding leaves
							// it unset.
							Name = "name",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
							{
								Element = () => this._txtBusinessOperationLookupText,
								AddEncodeUri = true
							}
						}
					}
				};
				// On selection both the hidden id and the visible name are sent; the argument
				// names "id" and "name" must match the parameters of
				// BusinessOperationLookupLookUpSelect.
				this._lkpBusinessOperationLookup.OnSelectTriggers.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{ 
					AreaName = AREA_NAME, 
					ControllerName = "BuyerDossierWorkspace", 
					ActionName = "BusinessOperationLookupLookUpSelect",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
					{
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
						{
							Name = "id",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
							{
								Element = () => this._hdnBusinessOperationLookupHidden,
								AddEncodeUri = true
							}
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
						{
							Name = "name",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
							{
								Element = () => this._txtBusinessOperationLookupText,
								AddEncodeUri = true
							}
						}
					}
				});
				// DisplayButton shows the open-view button created above; without it the lookup
				// only offers typed suggestions.
				this._lkpBusinessOperationLookup.DisplayButton = true;
				// Each suggestion row stores the operation's Id as HiddenValue and its Name as
				// TextValue, so choosing a row fills the hidden field and the text box from the
				// same item.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode> itemTemplate = (rowIdxItemTemplate, item) => 
				{
					var itemTemplateItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(this._lkpBusinessOperationLookup.AutoComplete, rowIdxItemTemplate);
		
					var itemTemplateItemOperationName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(itemTemplateItem);
					itemTemplateItemOperationName.DataKeyValues.Add("HiddenValue", item.Value.Id);
					itemTemplateItemOperationName.DataKeyValues.Add("TextValue", item.Value.Name);
		
					itemTemplateItem.Columns.Add(itemTemplateItemOperationName);
		
					// The cell content comes from a separate factory so a derived class can change
					// how one suggestion is shown without rebuilding the whole row.
					var itemTemplateItemOperationNameCellElement = this.InitializeBusinessOperationLookupItemTemplateItemOperationNameElement(itemTemplateItem, item, rowIdxItemTemplate);
		
						itemTemplateItemOperationName.Elements.Add(itemTemplateItemOperationNameCellElement);
					return itemTemplateItem;
				};
		
				// Suggestion rows are built from Model.AllOperations, so that collection has to be
				// filled before this method runs.
				this._lkpBusinessOperationLookup.AutoComplete.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode, AlneDex.Mvc.Marketplace.Operations.Models.OperationModel>(this.Model.AllOperations, itemTemplate);
				// The node id is attached only when the name value exists and is enabled; a null
				// or disabled value keeps no link to the text box named here.
				if (!object.ReferenceEquals(this.Model.BusinessOperationName, null) && this.Model.BusinessOperationName.IsEnabled)
				{
					var BusinessOperationNameElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.BusinessOperationName);
					// The node is tied to the inner text box's name rather than the lookup's id,
					// because the text box is the input that posts the name.
					BusinessOperationNameElementNodeIdentifier.Name = "txtBusinessOperationLookupText";
					this.Model.BusinessOperationName.NodeId = BusinessOperationNameElementNodeIdentifier;
				}
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
