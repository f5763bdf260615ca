/*
 * Builds, once per controller instance, the business-operation lookup on the first buyer-dossier
 * edit step, together with its hidden id field, text box and open button. The lookup is bound to
 * the model's BusinessOperationName for display and to the current dossier's OperationId as its
 * hidden value. Typing triggers an Ajax GET to GetBusinessOperations, and picking a suggestion
 * posts the hidden id and text to RefreshOperationLookupAutoComplete. Suggestions are rendered
 * from Model.FoundBusinessOperations. Each element is registered with AddViewElementInstance under
 * its own key, and each initializer does nothing if its field is already set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Marketplace.Operations.Models;
    using AlneDex.Mvc.Marketplace.Operations.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        public virtual void InitializeBusinessOperationElement()
        {
            // The null check makes the method idempotent, so repeated calls keep the first
            // instance and register it only once.
            if (_lkpBusinessOperation == null)
            {

                // The lookup must be assigned before the child initializers run, because they read
                // _lkpBusinessOperation as their ParentElement; calling them earlier would give
                // the children a null parent.
                _lkpBusinessOperation = new MVCViewLookup(null)
						        {
						          Controller = this,
						          Id = "lkpBusinessOperation",
						          ValueNode = ()=> this.Model.BusinessOperationName,
						          ParentElement = _trBORowTdCell2,
						          
						          Value = this.Model.BusinessOperationName,
						          HiddenValue = this.Model.CurrentDossier.Value.OperationId,
						          RemoveInputText = true
						        };
                // Each child is built and attached here, then has its Controller set again so that
                // a child created earlier by another call still points at this controller.
                InitializeBusinessOperationHiddenElement();
                _lkpBusinessOperation.HiddenField = _hdnBusinessOperationHidden;
                _lkpBusinessOperation.HiddenField.Controller = this;
                
                InitializeBusinessOperationTextElement();
                _lkpBusinessOperation.TextField = _txtBusinessOperationText;
                _lkpBusinessOperation.TextField.Controller = this;
                
                InitializeBusinessOperationButtonElement();
                _lkpBusinessOperation.OpenViewButton = _btnBusinessOperationButton;
                _lkpBusinessOperation.OpenViewButton.Controller = this;
                // The autocomplete popup needs the controller reference as well, since its rows
                // and triggers are resolved through it.
                _lkpBusinessOperation.AutoComplete.Controller = this;
                // The bind trigger fires the suggestion search: a blocking Ajax GET to
                // GetBusinessOperations whose single inputText argument is read from the text box
                // at request time and URI-encoded.
                _lkpBusinessOperation.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierEditFirstStep",
                    ActionName = "GetBusinessOperations",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "inputText",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () =>_txtBusinessOperationText,
                                AddEncodeUri = true
                            }
                        }
                    )
                };

                // On selection, the chosen id from the hidden field and the name from the text box
                // are both sent, so the server can refresh the lookup with a consistent id/name
                // pair.
                _lkpBusinessOperation.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierEditFirstStep",
                    ActionName = "RefreshOperationLookupAutoComplete",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "id",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _hdnBusinessOperationHidden,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = ()=>_txtBusinessOperationText,
                                AddEncodeUri = true
                            }
                        }
                    )
                });


                _lkpBusinessOperation.DisplayButton = true;
                // The row creator turns one found operation into one autocomplete row with a
                // single column. That column carries the id and name as data keys plus a text
                // element for display.
                var rowCreator = new MVCViewAutoCompleteRowCreator<OperationModelValueNode>((rowIdxAutoComplete1, item) =>
                {
                    var modelAutoComplete1GeneratedRow1 = new MVCViewAutoCompleteRow(_lkpBusinessOperation.AutoComplete, rowIdxAutoComplete1, null);

                    var rowColAutoComplete1GeneratedRow1Column1 = new MVCViewAutoCompleteColumn(modelAutoComplete1GeneratedRow1, null);
				
                    // These two data keys are how the selected row feeds the lookup. HiddenValue
                    // goes to the hidden field and TextValue to the text box, e.g. an item with Id
                    // 7 and Name "Supply" fills them with 7 and "Supply".
                    rowColAutoComplete1GeneratedRow1Column1.DataKeyValues.Add("HiddenValue", item.Value.Id);
                    rowColAutoComplete1GeneratedRow1Column1.DataKeyValues.Add("TextValue", item.Value.Name);
                    modelAutoComplete1GeneratedRow1.Columns.Add(rowColAutoComplete1GeneratedRow1Column1);

                    var viewElemMVCViewAutoCompleteRowColumnTextBox1ItemOperatioName = InitializeBusinessOperationAutoComplete1ItemOperationNameElement(modelAutoComplete1GeneratedRow1, item, rowIdxAutoComplete1);
                    rowColAutoComplete1GeneratedRow1Column1.Elements.Add(viewElemMVCViewAutoCompleteRowColumnTextBox1ItemOperatioName);
                    return modelAutoComplete1GeneratedRow1;
                });

                // Rows are produced from Model.FoundBusinessOperations, so the popup shows
                // whatever the last search placed in that collection.
                _lkpBusinessOperation.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<OperationModelValueNode, OperationModel>(this.Model.FoundBusinessOperations, rowCreator);

                // This runs after InitializeBusinessOperationTextElement, which already set a bare
                // NodeId on the same node. The one assigned here replaces it and adds the label
                // and sentence code, so the final identifier carries them.
                if (this.Model.BusinessOperationName != null && this.Model.BusinessOperationName.IsEnabled)
                {
                    var viewIdBusinessOperationName = new MVCViewElementNodeIdentifier(this.Model.BusinessOperationName);
                    viewIdBusinessOperationName.Name = "txtBusinessOperationText";
                    viewIdBusinessOperationName.Label = new StringValueWrapper("Business Operation");
                    viewIdBusinessOperationName.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblBusinessOperationGen");
                    this.Model.BusinessOperationName.NodeId = viewIdBusinessOperationName;
                }
                AddViewElementInstance("BusinessOperation", _lkpBusinessOperation);
            }
        }

        public virtual void InitializeBusinessOperationHiddenElement()
        {
            if (_hdnBusinessOperationHidden == null)
            {

                // The hidden field is parented to the lookup and holds the dossier's OperationId,
                // which the lookup also uses as its HiddenValue.
                _hdnBusinessOperationHidden = new MVCViewHidden(null)
				    {
				      Controller = this,
				      Id = "hdnBusinessOperationHidden",
				      Name= "hdnBusinessOperationHidden",
				      ValueNode = ()=> this.Model.CurrentDossier.Value.OperationId,
				      ParentElement = _lkpBusinessOperation,
				      
				      Value = this.Model.CurrentDossier.Value.OperationId
				    };

                // A NodeId is attached only when a dossier is present and its OperationId node
                // exists and is enabled; otherwise the node is left without one.
                if (this.Model.CurrentDossier.HasValue
                    && this.Model.CurrentDossier.Value.OperationId != null
                    && this.Model.CurrentDossier.Value.OperationId.IsEnabled)
                {
                    var viewIdOperationIdHidden = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.OperationId);
                    // The identifier uses the text box name, so anything keyed by this OperationId
                    // node is associated with the visible text box rather than the hidden input.
                    viewIdOperationIdHidden.Name = "txtBusinessOperationText";
                    this.Model.CurrentDossier.Value.OperationId.NodeId = viewIdOperationIdHidden;
                }

                AddViewElementInstance("BusinessOperationHidden", _hdnBusinessOperationHidden);
            }
        }

        public virtual void InitializeBusinessOperationTextElement()
        {

            if (_txtBusinessOperationText == null)
            {
                // One empty wrapper is shared by HelpText and Title, giving the text box no help
                // text and no title.
                StringValueWrapper _Empty = new StringValueWrapper(""); 

                // The constructor argument is the sentence code for the text box, separate from
                // the label code set on the lookup's node identifier.
                _txtBusinessOperationText = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierEditFirstStep.txtBusinessOperationText")
				    {
				      Controller = this,
				      Id = "txtBusinessOperationText",
				      Name= "txtBusinessOperationText",
				      ValueNode = ()=> this.Model.BusinessOperationName,
				      ParentElement = _lkpBusinessOperation,
				      HelpText = _Empty,
                      Title = _Empty,
				      Value = this.Model.BusinessOperationName
				    };

                // The NodeId set here is later overwritten by InitializeBusinessOperationElement
                // when this method is called from it, so it only stands when the text box is
                // initialized on its own.
                if (this.Model.BusinessOperationName != null && this.Model.BusinessOperationName.IsEnabled)
                {
                    var viewIdBusinessOperationName = new MVCViewElementNodeIdentifier(this.Model.BusinessOperationName);
                    viewIdBusinessOperationName.Name = "txtBusinessOperationText";
                    this.Model.BusinessOperationName.NodeId = viewIdBusinessOperationName;
                }

                // It is registered under "BusinessOperationText", distinct from the
                // "BusinessOperation" and "BusinessOperationHidden" keys used by the other two
                // initializers.
                AddViewElementInstance("BusinessOperationText", _txtBusinessOperationText);
            }
        }

    }
}
