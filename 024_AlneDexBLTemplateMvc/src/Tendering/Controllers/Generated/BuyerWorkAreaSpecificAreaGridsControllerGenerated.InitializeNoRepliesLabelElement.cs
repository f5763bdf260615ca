/*
 * Builds four view elements of the buyer work area's replies section: a label for when there are
 * no replies, the replies container, a negotiation-rounds container, and a dropdown for choosing a
 * negotiation round. Each initializer runs only while its backing field is null, so repeated calls
 * keep the first instance and register it once. Parents must be assigned before their children are
 * built, because each child copies its parent field when it is created.
 * InitializeRepliesDivElement therefore assigns _divRepliesDiv, then calls
 * InitializeDivNegotiationRoundsElement, which assigns its own field before building the dropdown.
 * Visibility and option selection are lambdas over the model, evaluated when read rather than at
 * construction.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Context;
    using Fenlalio.CommonLibrary.Common.Entities;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.ProcurementProcedureDocuments.MetaModel.Documents;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Models;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.ReferenceData.MetaModels;
    using Fenlalio.CommonLibrary.DataSheetManager;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MetaModels.Documents;
    using AlneDex.Services.Archive.Client;
    
    
    /// <summary>
    /// Manages communication between the model and the view of the Tendering/BuyerWorkAreaSpecificAreaGrids launchpad.
    /// </summary>
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel>
    {
        #region Label NoRepliesLabel initialize
        /// <summary>
        /// Method that initializes ViewElement NoRepliesLabel.
        /// </summary>
        public virtual void InitializeNoRepliesLabelElement()
        {
            // The null check makes this idempotent. ParentElement copies _divNoRepliesDiv as it is
            // now, so that div must be initialized first or the label gets a null parent.
            if (this._lblNoRepliesLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three always
                // show the same fixed sentence.
                IValueWrapper<string> helpTextAndTitleNoRepliesLabelValueWrapper = new StringValueWrapper("Ainda não foram submetidas propostas.");
                this._lblNoRepliesLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.lblNoRepliesLabel")
                {
                    Controller = this,  
                    Id = "lblNoRepliesLabel", 
                    ParentElement = _divNoRepliesDiv,
                    HelpText = helpTextAndTitleNoRepliesLabelValueWrapper,
                    Title = helpTextAndTitleNoRepliesLabelValueWrapper,
                    Text = helpTextAndTitleNoRepliesLabelValueWrapper,
                };
                // This runs only when Text is a StringFormatValueWrapper. It then records each
                // format value in a data attribute.
                if (_lblNoRepliesLabel.Text is StringFormatValueWrapper)
                {
                    List<object> valuesForSentence = new List<object>();
                    // Each format value becomes an object with an empty langReplacer and its
                    // string, or an empty string when it has no value. For example, values "A" and
                    // an empty wrapper give entries with values "A" and "".
                    foreach (IValueWrapper<string> currentValue in (_lblNoRepliesLabel.Text as StringFormatValueWrapper).Values)
                    {
                        valuesForSentence.Add(new
                        {
                            langReplacer = string.Empty,
                            values = currentValue.HasValue ? currentValue.Value : string.Empty
                        });
                    }
                    // The list is serialized as JSON for an HTML attribute, so client code can
                    // read the sentence values from the rendered element.
                    _lblNoRepliesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesForSentence);
                }
                // Registers the label under the key "NoRepliesLabel". This key differs from the
                // element Id "lblNoRepliesLabel".
                this.AddViewElementInstance("NoRepliesLabel", this._lblNoRepliesLabel);
            }
        }
        #endregion
        
        #region Div RepliesDiv initialize
        /// <summary>
        /// Method that initializes ViewElement RepliesDiv.
        /// </summary>
        public virtual void InitializeRepliesDivElement()
        {
            // The field is assigned before the child initializers run, so the children set their
            // ParentElement to this div rather than null.
            if (this._divRepliesDiv == null)
            {
                this._divRepliesDiv = new MVCViewDiv
                {
                    Controller = this,  
                    Id = "divRepliesDiv", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => !base.Model.IsDPSMode.HasValue || !base.Model.IsDPSMode.Value.Value),
                    ParentElement = _divReplisInfoDiv,
                };
                // Replaces any existing child collection. The order of the Add calls below sets
                // the render order: the negotiation rounds div first, then the replies grid.
                _divRepliesDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDivNegotiationRoundsElement();
                _divRepliesDiv.ChildElements.Add(_divDivNegotiationRounds);
                // The grid's initializer is also called here, so the grid exists before it is
                // added as a child.
                InitializeRepliesListGridElement();
                _divRepliesDiv.ChildElements.Add(_grdRepliesListGrid);
                this.AddViewElementInstance("RepliesDiv", this._divRepliesDiv);
            }
        }
        #endregion
        
        #region Div DivNegotiationRounds initialize
        /// <summary>
        /// Method that initializes ViewElement DivNegotiationRounds.
        /// </summary>
        public virtual void InitializeDivNegotiationRoundsElement()
        {
            if (this._divDivNegotiationRounds == null)
            {
                // Visibility uses object.Equals against a boxed true, so the div shows only when
                // the inner IsNegotiationRequest value equals true. A null inner value compares as
                // false and hides it.
                this._divDivNegotiationRounds = new MVCViewDiv
                {
                    Controller = this,  
                    Id = "divDivNegotiationRounds", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(base.Model.IsNegotiationRequest.Value.Value, true)),
                    ParentElement = _divRepliesDiv,
                };
                // Adds an inline style attribute with a minimum height of 28 pixels.
                _divDivNegotiationRounds.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-height: 28px;");
                // Holds only the round selector. Its initializer is called so the field is set
                // before it is added.
                _divDivNegotiationRounds.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDivNegotiationRoundsContextMenuElement();
                _divDivNegotiationRounds.ChildElements.Add(_selDivNegotiationRoundsContextMenu);
                this.AddViewElementInstance("DivNegotiationRounds", this._divDivNegotiationRounds);
            }
        }
        #endregion
        
        #region Select DivNegotiationRoundsContextMenu initialize
        /// <summary>
        /// Method that initializes ViewElement DivNegotiationRoundsContextMenu.
        /// </summary>
        public virtual void InitializeDivNegotiationRoundsContextMenuElement()
        {
            if (this._selDivNegotiationRoundsContextMenu == null)
            {
                // The help text and title share one wrapper holding an empty string.
                IValueWrapper<string> helpTextAndTitleDivNegotiationRoundsContextMenuValueWrapper = new StringValueWrapper("");
                this._selDivNegotiationRoundsContextMenu = new MVCViewSelect("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.selDivNegotiationRoundsContextMenu")
                {
                    Controller = this,  
                    Id = "selDivNegotiationRoundsContextMenu", 
                    Name = "null", 
                    ValueNode = () => base.Model.CurrentSelectedRound,  
                    CssClass = "WidthPixel135 ContextMenuRightAligned Padding5",
                    ParentElement = _divDivNegotiationRounds,
                    HelpText = helpTextAndTitleDivNegotiationRoundsContextMenuValueWrapper,
                    Title = helpTextAndTitleDivNegotiationRoundsContextMenuValueWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
                    AddDefaultOption = false,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.SelectOptionModelModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.SelectOptionModelModel>(base.Model.NegotiationRoundsList, new MVCViewOptionValueNodeCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.SelectOptionModelModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.SelectOptionModelModel>((item) => new MVCViewOption()
                    {
                        Text = item.Value.Text,  
                        Value = item.Value.Value,  
                        Selected = base.Model.CurrentSelectedRound.HasValue && base.Model.CurrentSelectedRound.Value.Equals(item.Value.Value.Value),
                    })),  
                };
                // Changing the selection sends an ajax POST to the ChangeNegotiationRound action
                // and blocks the form while it runs. The select's current value goes as the
                // URI-encoded argument "selectedRound".
                this._selDivNegotiationRoundsContextMenu.OnChange.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,  
                    ControllerName = "BuyerWorkAreaSpecificAreaGrids", 
                    ActionName = "ChangeNegotiationRound",  
                    UseAjax = true,  
                    BlockForm = true,  
                    Method = HttpVerbs.Post,  
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "selectedRound",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _selDivNegotiationRoundsContextMenu,  
                            AddEncodeUri = true,
                        },
                    }),
                });
                // The identifier is attached only when the model node exists and is enabled. A
                // null or disabled node keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(base.Model.CurrentSelectedRound, null) && base.Model.CurrentSelectedRound.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentSelectedRound);
                    // The identifier's Name is set to the select's Id, so the node is labelled
                    // with this element's name.
                    nodeId.Name = "selDivNegotiationRoundsContextMenu";
                    base.Model.CurrentSelectedRound.NodeId = nodeId;
                }
                // Passes the action key "BuyerWorkAreaSpecificAreaGrids.ChangeNegotiationRound"
                // together with the select. This is the same action its OnChange trigger calls.
                GetServiceActionConfiguration(new List<String>{"BuyerWorkAreaSpecificAreaGrids.ChangeNegotiationRound"}, this._selDivNegotiationRoundsContextMenu);
                // Registers the dropdown under "DivNegotiationRoundsContextMenu". This happens
                // after its trigger and node identifier are set, so the registered instance is
                // fully configured.
                this.AddViewElementInstance("DivNegotiationRoundsContextMenu", this._selDivNegotiationRoundsContextMenu);
            }
        }
        #endregion
    }
}
