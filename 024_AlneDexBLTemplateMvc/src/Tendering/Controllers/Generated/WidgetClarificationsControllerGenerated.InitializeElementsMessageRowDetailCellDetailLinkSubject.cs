/*
 * Builds the clickable subject link shown in the detail cell of one row of the clarifications
 * message list. The row's message is read by casting item.Value to
 * GetMessagesByMessageBoxAddressQueryResultSetModel. The link shows the message subject and is
 * hidden when the subject is null. Its click redirect is chosen from two facts: whether the
 * message state equals the contract value 3, and whether Model.CurrentPerspective is the supplier
 * or the buyer view. The four branch conditions exclude each other, so at most one redirect
 * trigger is added, and none when the perspective is neither view.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System;
    
    
    /// <summary>
    /// Clarifications Controller
    /// </summary>
    public abstract partial class WidgetClarificationsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsModel>
    {

        /// <summary>
        /// Creates an instance of the an MVCViewElement element
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <returns></returns>
        public virtual MVCViewLink InitializeClarificationsConditionalElementsMessageRowDetailCellDetailLinkSubjectElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxClarifications)
        {
            MVCViewLink details24012014583 = new MVCViewLink();
            details24012014583.Controller = this;
            // The row index keeps the id unique per row; for example, rowIdxClarifications = 2
            // gives
            // "rpteClarificationsConditionalElements_trMessageRow_2_tdDetailCell_lnkDetailLinkSubject".
            details24012014583.Id = string.Format("rpteClarificationsConditionalElements_trMessageRow_{0}_tdDetailCell_lnkDetailLinkSubject", rowIdxClarifications);
            details24012014583.CssClass = "FenlalioBlueButton";
            // The delegate captures item and reads its subject each time visibility is evaluated,
            // not once at construction.
            details24012014583.IsVisible = new DelegateValueWrapper<bool?>(
			delegate ()
			{
				return !(((GetMessagesByMessageBoxAddressQueryResultSetModel)item.Value).Subject == null);
			});
            // Only the parent reference is set on the link here; the link itself is handed back to
            // the caller.
            details24012014583.ParentElement = parent;
            // Text takes the subject value once, at construction, unlike IsVisible, which reads it
            // on evaluation.
            details24012014583.Text = ((GetMessagesByMessageBoxAddressQueryResultSetModel)item.Value).Subject;
            // The redirect always opens in the current window.
            details24012014583.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

            // Short alias used only by the sentence-values block below.
            var d = details24012014583;

            //checkif its stringFormatValueWrapper and process
            {
                // Only when Text is a StringFormatValueWrapper does the link get a
                // data-sentencevalues attribute; otherwise the block does nothing.
                if (d.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var wrapper = d.Text as StringFormatValueWrapper;

                    foreach (var item2 in wrapper.Values)
                    {
                        // Each wrapper value becomes an object with an empty itemValue and an
                        // itemName equal to the value, or an empty string when HasValue is false.
                        sentenceValues.Add(new
                        {
                            itemValue = string.Empty,
                            itemName = item2.HasValue ? item2.Value : string.Empty
                        });
                    }

                    // The list keeps the order of wrapper.Values and is serialized as JSON into
                    // the attribute.
                    d.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
            // Supplier view with a state other than 3 redirects to ProcedureMessageDisplay/Index
            // and passes the dossier identifier as opDossierUniqueIdentifier.
            if (!object.Equals(((GetMessagesByMessageBoxAddressQueryResultSetModel)item.Value).MessageState.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract)3)) && object.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsPerspectiveEnum.SupplierView, Model.CurrentPerspective))
            {
                details24012014583.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                              Controller = this,
                              AreaName = AREA_NAME,
                              ControllerName = "ProcedureMessageDisplay",
                              ActionName = "Index",
                              Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument() {
										// Each redirect in this method carries the message Id plus
										// the current URL and page name as prevCtxUrl and
										// prevCtxLbl; only the controller, the action and the name
										// of the dossier argument differ between branches.
										Name="id",
										Value = ((GetMessagesByMessageBoxAddressQueryResultSetModel)item.Value).Id
									},
								new MVCViewArgument() {
										Name="opDossierUniqueIdentifier",
										Value = Model.DossierUniqueIdentifier
									},
								new MVCViewArgument() {
										Name="prevCtxUrl",
										Value = Model.CurrentUrl
									},
								new MVCViewArgument() {
										Name="prevCtxLbl",
										Value = Model.CurrentPageName
									}})
                          });
            }
            // Supplier view with state 3 redirects to ProcedureMessage/Edit instead, and the
            // dossier argument is named opportunityDossierUniqueIdentifier here, not
            // opDossierUniqueIdentifier as in the display branch.
            if (object.Equals(((GetMessagesByMessageBoxAddressQueryResultSetModel)item.Value).MessageState.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract)3)) && object.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsPerspectiveEnum.SupplierView, Model.CurrentPerspective))
            {
                details24012014583.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                              Controller = this,
                              AreaName = AREA_NAME,
                              ControllerName = "ProcedureMessage",
                              ActionName = "Edit",
                              Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument() {
										Name="id",
										Value = ((GetMessagesByMessageBoxAddressQueryResultSetModel)item.Value).Id
									},
								new MVCViewArgument() {
										Name="opportunityDossierUniqueIdentifier",
										Value = Model.DossierUniqueIdentifier
									},
								new MVCViewArgument() {
										Name="prevCtxUrl",
										Value = Model.CurrentUrl
									},
								new MVCViewArgument() {
										Name="prevCtxLbl",
										Value = Model.CurrentPageName
									}})
                          });
            }
            // Buyer view with a state other than 3 redirects to ProcedureMessageDisplay/Index,
            // passing the dossier identifier as buyerDossierUniqueIdentifier.
            if (!object.Equals(((GetMessagesByMessageBoxAddressQueryResultSetModel)item.Value).MessageState.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract)3)) && object.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsPerspectiveEnum.BuyerView, Model.CurrentPerspective))
            {
                details24012014583.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                              Controller = this,
                              AreaName = AREA_NAME,
                              ControllerName = "ProcedureMessageDisplay",
                              ActionName = "Index",
                              Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument() {
										Name="id",
										Value = ((GetMessagesByMessageBoxAddressQueryResultSetModel)item.Value).Id
									},
								new MVCViewArgument() {
										Name="buyerDossierUniqueIdentifier",
										Value = Model.DossierUniqueIdentifier
									},
								new MVCViewArgument() {
										Name="prevCtxUrl",
										Value = Model.CurrentUrl
									},
								new MVCViewArgument() {
										Name="prevCtxLbl",
										Value = Model.CurrentPageName
									}})
                          });
            }
            // Buyer view with state 3 redirects to ProcedureMessage/Edit with the same
            // buyerDossierUniqueIdentifier argument name.
            if (object.Equals(((GetMessagesByMessageBoxAddressQueryResultSetModel)item.Value).MessageState.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract)3)) && object.Equals(AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsPerspectiveEnum.BuyerView, Model.CurrentPerspective))
            {
                details24012014583.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                              Controller = this,
                              AreaName = AREA_NAME,
                              ControllerName = "ProcedureMessage",
                              ActionName = "Edit",
                              Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument() {
										Name="id",
										Value = ((GetMessagesByMessageBoxAddressQueryResultSetModel)item.Value).Id
									},
								new MVCViewArgument() {
										Name="buyerDossierUniqueIdentifier",
										Value = Model.DossierUniqueIdentifier
									},
								new MVCViewArgument() {
										Name="prevCtxUrl",
										Value = Model.CurrentUrl
									},
								new MVCViewArgument() {
										Name="prevCtxLbl",
										Value = Model.CurrentPageName
									}})
                          });
            }
            // The link is passed together with the controller.action names of all four branches,
            // in branch order, whichever branch added a trigger.
            this.GetServiceActionConfiguration(new string[] {
						"ProcedureMessageDisplay.Index",
						"ProcedureMessage.Edit",
						"ProcedureMessageDisplay.Index",
						"ProcedureMessage.Edit"}, 
						details24012014583);
            // The link goes back to the caller with its id, text, visibility delegate and at most
            // one click trigger set.
            return details24012014583;
        }
    }
}
