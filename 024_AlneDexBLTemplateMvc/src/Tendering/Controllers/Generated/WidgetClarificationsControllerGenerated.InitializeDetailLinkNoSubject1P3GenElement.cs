/*
 * Builds three per-row view elements for a clarifications message list: a link for a message
 * without a subject, a line break, and a span naming the sender's user and company. Each method
 * takes the parent element, the row's message node and the row index, and puts the row index into
 * the element Id so each row gets distinct Ids. The link's click behaviour is chosen from two
 * inputs, whether the message state is Readed and whether Model.CurrentPerspective is the supplier
 * or buyer view, and the link is then passed to GetServiceActionConfiguration with its candidate
 * actions. When an element's Text is a StringFormatValueWrapper, its format values are serialized
 * into a data-sentencevalues attribute.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller WidgetClarificationsController
	/// </summary>
	public abstract partial class WidgetClarificationsControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsModel>
	{
        /// <summary>
        /// Method InitializeDetailLinkNoSubject1P3GenElement
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeDetailLinkNoSubject1P3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxClarifications)
        {
            // One wrapper instance is assigned to HelpText, Title and Text below, so all three
            // show the same fixed string.
            var helpText = 
              new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No subject")
              /*ValueWrapperFactory*/;
            // The Id carries the row index; for row 3 it is "lnkDetailLinkNoSubject1P3Gen_3".
            // IsVisible is a delegate, so it is evaluated when the wrapper is read, not here, and
            // it yields true only while the message's Subject has no value. OpenInNewWindow always
            // yields false.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _detailLinkNoSubject1P3GenElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.WidgetClarifications.lnkDetailLinkNoSubject1P3Gen@")
                {
                    Controller = this ,
                    Id = string.Format("lnkDetailLinkNoSubject1P3Gen_{0}", rowIdxClarifications)
                    /*Id*/,
                    CssClass = "FenlalioBlueButton"
                    /*CssClass*/,
                    IsVisible = 
                      new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !item.Value.Subject.HasValue)
                      /*ValueWrapperFactory*/
                    /*IsVisible*/,
                                        ParentElement = parent,
                    HelpText = helpText
                    /*HelpText*/,
                    Title = helpText
                    /*Title*/,
                    Text = helpText
                    /*Text*/,
                    OpenInNewWindow = 
                      new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
                      /*ValueWrapperFactory*/
                    /*OpenInNewWindow*/
                };
            
            // Render the sentence
            if (_detailLinkNoSubject1P3GenElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Entries are added in the same order as text.Values, so position i of the
                // attribute list matches placeholder {i} of the format string.
                var sentenceValues = new System.Collections.Generic.List<object>();
                var text = _detailLinkNoSubject1P3GenElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // A value without HasValue becomes an empty string rather than being skipped;
                // values "A" and an unset one give two entries, the second with value "".
                foreach (var sentenceValue in text.Values)
                {
                    sentenceValues.Add(new 
                    {
                        propertyName = string.Empty,
                        value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }
                // Assigning by key replaces any earlier data-sentencevalues attribute on this
                // element.
                _detailLinkNoSubject1P3GenElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
			
			// The four conditions below differ by state (Readed or not) and perspective
			// (SupplierView or BuyerView), so one call adds at most one click trigger; when the
			// perspective is neither of these two, no trigger is added. Unread messages go to
			// ProcedureMessageDisplay.Index and read ones to ProcedureMessage.Edit.
			if (item.Value.MessageState.Value != Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Readed && 
			AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsPerspectiveEnum.SupplierView == this.Model.CurrentPerspective)
			{
				// Argument values are assigned directly, so the message Id, dossier identifier,
				// current URL and page name are read when this method runs, not when the link is
				// clicked. prevCtxUrl and prevCtxLbl pass the current page's URL and name to the
				// target action.
				_detailLinkNoSubject1P3GenElement.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
				{
					Controller = this
                    /*Controller*/,
					AreaName = AREA_NAME,
					ControllerName = "ProcedureMessageDisplay"
                    /*ControllerName*/,
					ActionName = "Index"
                    /*ActionName*/,
					Arguments =
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "id", Value = item.Value.Id } /*ValueDelegateWrapper*/,
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "opDossierUniqueIdentifier", Value = this.Model.DossierUniqueIdentifier } /*ValueDelegateWrapper*/,
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl } /*ValueDelegateWrapper*/,
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName } /*ValueDelegateWrapper*/,
                        })
                    /*Arguments*/,
				});
			}

			if (item.Value.MessageState.Value == Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Readed && 
			AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsPerspectiveEnum.SupplierView == this.Model.CurrentPerspective)
			{
				// Same target area and arguments as the unread supplier case, but the dossier
				// identifier is sent under the name opportunityDossierUniqueIdentifier instead of
				// opDossierUniqueIdentifier, so the two actions receive it under different
				// parameter names.
				_detailLinkNoSubject1P3GenElement.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
				{
					Controller = this
                    /*Controller*/,
					AreaName = AREA_NAME,
					ControllerName = "ProcedureMessage"
                    /*ControllerName*/,
					ActionName = "Edit"
                    /*ActionName*/,
					Arguments =
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "id", Value = item.Value.Id } /*ValueDelegateWrapper*/,
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "opportunityDossierUniqueIdentifier", Value = this.Model.DossierUniqueIdentifier } /*ValueDelegateWrapper*/,
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl } /*ValueDelegateWrapper*/,
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName } /*ValueDelegateWrapper*/,
                        })
                    /*Arguments*/,
				});
			}

			if (item.Value.MessageState.Value != Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Readed && 
			AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsPerspectiveEnum.BuyerView == this.Model.CurrentPerspective)
			{
				// In the buyer view the dossier identifier is sent as
				// buyerDossierUniqueIdentifier, for the Index action here and for the Edit action
				// in the next branch alike.
				_detailLinkNoSubject1P3GenElement.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
				{
					Controller = this
                    /*Controller*/,
					AreaName = AREA_NAME,
					ControllerName = "ProcedureMessageDisplay"
                    /*ControllerName*/,
					ActionName = "Index"
                    /*ActionName*/,
					Arguments =
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "id", Value = item.Value.Id } /*ValueDelegateWrapper*/,
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "buyerDossierUniqueIdentifier", Value = this.Model.DossierUniqueIdentifier } /*ValueDelegateWrapper*/,
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl } /*ValueDelegateWrapper*/,
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName } /*ValueDelegateWrapper*/,
                        })
                    /*Arguments*/,
				});
			}

			if (item.Value.MessageState.Value == Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Readed && 
			AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsPerspectiveEnum.BuyerView == this.Model.CurrentPerspective)
			{
				// Read message in the buyer view: same arguments as the unread buyer case, but
				// routed to ProcedureMessage.Edit.
				_detailLinkNoSubject1P3GenElement.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
				{
					Controller = this
                    /*Controller*/,
					AreaName = AREA_NAME,
					ControllerName = "ProcedureMessage"
                    /*ControllerName*/,
					ActionName = "Edit"
                    /*ActionName*/,
					Arguments =
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "id", Value = item.Value.Id } /*ValueDelegateWrapper*/,
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "buyerDossierUniqueIdentifier", Value = this.Model.DossierUniqueIdentifier } /*ValueDelegateWrapper*/,
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl } /*ValueDelegateWrapper*/,
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName } /*ValueDelegateWrapper*/,
                        })
                    /*Arguments*/,
				});
			}
            
            // The list names the action of each of the four branches in branch order, so each of
            // the two actions appears twice; it is passed in full whichever trigger, if any, was
            // added above.
            GetServiceActionConfiguration(new System.Collections.Generic.List<string>() {
"ProcedureMessageDisplay.Index","ProcedureMessage.Edit","ProcedureMessageDisplay.Index","ProcedureMessage.Edit" }, _detailLinkNoSubject1P3GenElement);

            // ParentElement is only assigned here; the link is handed back to the caller rather
            // than added to parent in this method.
            return _detailLinkNoSubject1P3GenElement;
        }

        /// <summary>
        /// Method InitializeClarificationsConditionalElementsMessageRowDetailCellBreakLineElement
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeClarificationsConditionalElementsMessageRowDetailCellBreakLineElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxClarifications)
        {
            // Unlike the link and span, the break line gets null as its constructor argument. Its
            // Id embeds the row index mid-string; for row 0 it is
            // "rpteClarificationsConditionalElements_trMessageRow_0_tdDetailCell_brkBreakLine".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _clarificationsConditionalElementsMessageRowDetailCellBreakLineElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
                {
                    Controller = this ,
                    Id = string.Format("rpteClarificationsConditionalElements_trMessageRow_{0}_tdDetailCell_brkBreakLine", rowIdxClarifications)
                    /*Id*/,
                                        ParentElement = parent
                    /*ParentElement*/
                };
            
            // No text, visibility or triggers are set on the break line, so it carries only its Id
            // and parent.
            return _clarificationsConditionalElementsMessageRowDetailCellBreakLineElement;
        }

        /// <summary>
        /// Method InitializeClarificationsUserCompanySpanElement
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeClarificationsUserCompanySpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxClarifications)
        {
            // The format "{0}" has one placeholder filled by GetClarificationsUserAndCompanyName
            // with the sender company code and sender user code. This wrapper is shared by
            // HelpText and Title; Text below builds its own wrapper from a separate call with the
            // same arguments.
            var helpText = 
              new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                 {
                 	FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0}") /*ValueWrapperFactory*/ ,
                 	Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(
                 	    new[] {
                            GetClarificationsUserAndCompanyName(item.Value .SenderCompanyCode, item.Value .SenderUserCode) /*ValueDelegateWrapper*/
                        })
                 }
            /*HelpText*/;
            // The Id carries the row index; for row 2 it is "spnClarificationsUserCompanySpan_2".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _clarificationsUserCompanySpanElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.WidgetClarifications.spnClarificationsUserCompanySpan@")
                {
                    Controller = this ,
                    Id = string.Format("spnClarificationsUserCompanySpan_{0}", rowIdxClarifications)
                    /*Id*/,
                                        ParentElement = parent,
                    HelpText = helpText
                    /*HelpText*/,
                    Title = helpText
                    /*Title*/,
                    Text = 
                      new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                         {
                         	FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0}") /*ValueWrapperFactory*/ ,
                         	Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(
                         	    new[] {
                                    GetClarificationsUserAndCompanyName(item.Value .SenderCompanyCode, item.Value .SenderUserCode) /*ValueDelegateWrapper*/
                                })
                         }
                    /*Text*/
                };
            
            // Render the sentence
            if (_clarificationsUserCompanySpanElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The single entry is built from fresh calls to
                // GetClarificationsUserAndCompanyName instead of from Text.Values: one call tests
                // HasValue and, when true, a second supplies the value via ToString. Together with
                // the two calls above, one span can call it up to four times.
                var sentenceValues = new System.Collections.Generic.List<object>(){ new 
                {
                // propertyName is left empty, matching the entries the link builds from its format
                // values.
                propertyName = string.Empty,
                value = GetClarificationsUserAndCompanyName(item.Value .SenderCompanyCode, item.Value .SenderUserCode).HasValue ? GetClarificationsUserAndCompanyName(item.Value .SenderCompanyCode, item.Value .SenderUserCode).Value.ToString() : string.Empty
                } };
                // The one-entry list lines up with the single {0} placeholder of the Text format
                // string.
                _clarificationsUserCompanySpanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // As with the link, the span is returned with ParentElement set but is not added to
            // parent here.
            return _clarificationsUserCompanySpanElement;
        }
	}
}
#pragma warning restore 1591
