/*
 * Builds the view elements for the contact email cell, its "-" placeholder span, a validation
 * table cell, and the button row that holds a Cancel button. Each element is stored in a
 * controller field and linked to a parent element held in another field. Every initializer first
 * checks its field for null, so repeated calls reuse the element already built. ParentElement
 * copies the parent field's current value, so a parent built later leaves the link null. The
 * perspective placeholder methods supply title text, help text and tooltip for the View
 * perspective and return null in every other case.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Web.Mvc;

    /// <summary>
    /// Controller ViewPlannedAcquisition for business line BusinessLine.App.
    /// </summary>
    public abstract partial class ViewPlannedAcquisitionControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.ViewPlannedAcquisitionModel>
    {
        #region ViewElementsInitialization

        /// <summary>
        /// Initializes the tblResponsableContactInfo_trRow2_tdCell2_spnContactEmail element.
        /// </summary>
        public virtual void InitializeContactEmailElement()
        {
            // The null check makes the method idempotent: a second call keeps the existing span
            // and does not register its node again.
            if (this._spnContactEmail == null)
            {
                // ValueNode and IsVisible are delegates, so the model is read when they are
                // invoked, not here. The span is visible only when the email value is non-null,
                // the opposite of the condition on spnContactEmailNull, so at most one of the two
                // spans shows at a time.
                this._spnContactEmail = new MVCViewSpan(default(string))
                {
                    Controller = this,
                    Id = "spnContactEmail",

                    ValueNode = () => this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactEmail,
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactEmail.Value != null),
                    #region CustomConfiguration

                    ParentElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2,
                    #endregion
                };
                // The text is bound to the model's ContactEmail node only when the plan has a
                // value and the email has a value; otherwise Text is null.
                this._spnContactEmail.Text = this.Model.CurrentAnnualPurchasingPlanNA.HasValue && this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactEmail.HasValue ? this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactEmail : null;
                // For a format wrapper, each of its values becomes an entry with an empty
                // SentenceKey, and a missing value becomes an empty string. For example, values
                // "a" and one without a value give [{SentenceKey:"", Value:"a"}, {SentenceKey:"",
                // Value:""}], serialized into the data-sentencevalues attribute.
                if (_spnContactEmail.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var text = _spnContactEmail.Text as StringFormatValueWrapper;
                    foreach (var item in text.Values)
                    {
                        sentenceValues.Add(new { SentenceKey = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _spnContactEmail.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The node identifier is attached only when the plan exists, the email node is
                // non-null and the node is enabled, so disabled or absent emails get no NodeId
                // named "spnContactEmail".
                if (this.Model.CurrentAnnualPurchasingPlanNA.HasValue && this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactEmail != null && this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactEmail.IsEnabled)
                {
                    var nodeStructureOfspnContactEmail = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactEmail);
                    nodeStructureOfspnContactEmail.Name = "spnContactEmail";
                    this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactEmail.NodeId = nodeStructureOfspnContactEmail;
                }
            }
        }

        /// <summary>
        /// Initializes the tblResponsableContactInfo_trRow2_tdCell2_spnContactEmailNull element.
        /// </summary>
        public virtual void InitializeContactEmailNullElement()
        {
            // Same guard as the email span, so the placeholder is created once per controller
            // instance.
            if (this._spnContactEmailNull == null)
            {
                // One wrapper holding "-" is shared by HelpText, Title and Text, so all three show
                // the same placeholder.
                var tempsentence4ContactEmailNull0 = new StringValueWrapper("-");
                this._spnContactEmailNull = new MVCViewSpan("BusinessLine.App.ViewPlannedAcquisition.spnContactEmailNull")
                {
                    Controller = this,
                    Id = "spnContactEmailNull",

                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactEmail.Value == null),
                    #region CustomConfiguration

                    ParentElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2,
                    HelpText = tempsentence4ContactEmailNull0,
                    Title = tempsentence4ContactEmailNull0,
                    Text = tempsentence4ContactEmailNull0,
                    #endregion
                };
                // This applies the same sentence-value serialization used for the email span, in
                // case the shared text wrapper is a format wrapper.
                if (_spnContactEmailNull.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var text = _spnContactEmailNull.Text as StringFormatValueWrapper;
                    foreach (var item in text.Values)
                    {
                        sentenceValues.Add(new { SentenceKey = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _spnContactEmailNull.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the fdsAcquisitionsContacts_tblResponsableContactInfoTable_trRow2_tdCell3 element.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell3Element()
        {
            // Builds the third cell of row 2 with the "Validation" CSS class. Its parent is the
            // row field, which must already be set for the link to exist.
            if (this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3 == null)
            {
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3 = new MVCViewTableCell(default(string))
                {
                    Controller = this,
                    Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow2_tdCell3",
                    #region CustomConfiguration

                    CssClass = @"Validation",
                    ParentElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2,
                    #endregion
                };
            }
        }

        /// <summary>
        /// Initializes the divAcquisitionButtons element.
        /// </summary>
        public virtual void InitializeAcquisitionButtonsElement()
        {
            if (this._divAcquisitionButtons == null)
            {
                // The div is assigned to its field before the Cancel button is built, so the
                // button's ParentElement refers back to this div rather than null.
                this._divAcquisitionButtons = new MVCViewDiv(default(string))
                {
                    Controller = this,
                    Id = "divAcquisitionButtons",
                    #region CustomConfiguration

                    CssClass = @"VortalButtonLine",
                    ParentElement = this._frmForm,
                    #endregion
                };

                // A new child collection is created only when the div itself is first created, so
                // the Cancel button is added once.
                this._divAcquisitionButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The button must be initialized before the Add call; otherwise a null field would
                // be added to the collection.
                this.InitializeCancelGenElement();
                this._divAcquisitionButtons.ChildElements.Add(this._btnCancelGen);
            }
        }

        /// <summary>
        /// Initializes the btnCancelGen element.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (this._btnCancelGen == null)
            {
                // A single "Cancel" wrapper serves as help text, title and visible label.
                var tempsentence4btnCancelGen0 = new StringValueWrapper("Cancel");
                this._btnCancelGen = new MVCViewButton("BusinessLine.App.ViewPlannedAcquisition.btnCancelGen")
                {
                    Controller = this,
                    Id = "btnCancelGen",
                    #region CustomConfiguration

                    CssClass = @"VortalBlueButton HeaderUnderline",
                    ParentElement = this._divAcquisitionButtons,
                    HelpText = tempsentence4btnCancelGen0,
                    Title = tempsentence4btnCancelGen0,
                    Text = tempsentence4btnCancelGen0,
                    #endregion
                };
                // Same serialization of format values into data-sentencevalues as the spans,
                // applied only if the label is a format wrapper.
                if (_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var text = _btnCancelGen.Text as StringFormatValueWrapper;
                    foreach (var item in text.Values)
                    {
                        sentenceValues.Add(new { SentenceKey = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking posts to the Cancel action of the ViewPlannedAcquisition controller in
                // this area through ajax, with BlockForm set while the request runs.
                this._btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ViewPlannedAcquisition",
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                });
                // Passes the "ViewPlannedAcquisition.Cancel" key together with the button, so that
                // service action configuration is looked up for this element.
                this.GetServiceActionConfiguration(new string[] { "ViewPlannedAcquisition.Cancel" }, this._btnCancelGen);
            }
        }
        #endregion

        #region ViewPlaceholders

        /// <summary>
        /// Initializes a ViewElement perspective placeholder value for "View" perspective.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="element">The element.</param>
        /// <returns>The value.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The result stays null unless both the perspective and the key match a case below.
            IValueWrapper<string> result = null;
            // Only the View perspective with the key "Title" produces a value. For example, key
            // "Title" in View returns "View planned acquisition", while key "Subtitle" or any
            // other perspective returns null.
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.App.Models.ViewPlannedAcquisitionPerspectiveEnum.View:
                    switch (key)
                    {
                        case "Title":
                            result = new StringValueWrapper("View planned acquisition");
                            // The sentence code is set only when a target element is supplied;
                            // with a null element the text is still returned.
                            if (element != null)
                            {
                                element.SetSentenceCode("BusinessLine.App.ViewPlannedAcquisition.View_Title");
                            }
                            break;
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Initializes a ViewElement perspective placeholder help text for "View" perspective.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The value.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // As with the title value, only View with the key "Title" yields a wrapper, and every
            // other combination returns null.
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.App.Models.ViewPlannedAcquisitionPerspectiveEnum.View:
                    switch (key)
                    {
                        case "Title":
                            // For the View title this returns a wrapper holding a null string
                            // rather than a null wrapper, so callers get an object even though
                            // there is no help text.
                            result = new StringValueWrapper(default(global::System.String));
                            break;
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Initializes a ViewElement perspective placeholder tooltip for "View" perspective.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The value.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Mirrors the help text method: View with "Title" gives a wrapper around a null
            // string, and anything else gives null.
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.App.Models.ViewPlannedAcquisitionPerspectiveEnum.View:
                    switch (key)
                    {
                        case "Title":
                            result = new StringValueWrapper(default(global::System.String));
                            break;
                    }
                    break;
            }
            return result;
        }

        public override void InitializeElements()
        {
            // The base setup runs first, then the form element tree is built, and the
            // after-initialization hook runs last, when all elements built by those calls are in
            // place.
            base.InitializeElements();
            this.InitializeFormElement();
            this.OnAfterInitializeElements();
        }
        #endregion
    }
}
