/*
 * Builds the view-element tree for an award screen's per-row non-compliance table and its "Add
 * non-compliance" field set. Each per-row method takes the parent element, the row's value node
 * and its zero-based row index, builds one element whose id embeds that index, and returns it for
 * the caller to attach. The field set methods instead fill shared controller fields, and each one
 * runs the next initializer before adding the field that initializer assigns. Visibility and
 * similar flags are delegates, so they read the row or model when they are evaluated, not when the
 * element is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Core;

    /// <summary>
    /// As class for controller generated base class of <see cref="AddNoteAndNonComplianceToQualificationItemSupportController"/>.
    /// </summary>
    public abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : 
        BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        #region Virtual Methods
        /// <summary>
        /// Builds the user cell of one non-compliance row. For row index 2 the id is
        /// "trNonComplianceRow_2_tdUserCol". Both children are always added, and their opposite
        /// visibility delegates decide which one shows.
        /// </summary>
        public virtual MVCViewTableCell InitializeNonComplianceRowUserColElement(MVCViewElement parent, AwardQualificationItemNonComplianceModelValueNode item, int rowIdxNonCompliance)
        {
            var localElement = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}_tdUserCol", rowIdxNonCompliance),
                ParentElement = parent

            };

            // The collection has to exist before the Add calls below, which assume it is not null.
            localElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The image zone is added first, so it comes before the "System User" span in child
            // order.
            var tblRenderElementTrRow1TdCell1TblUserNonComplianceRowsTableTrCaptionsRowTdCell1TrNonComplianceRowTdUserColCtzUserImage = InitializeNonComplianceRowUserColUserImageElement(localElement, item, rowIdxNonCompliance);
            localElement.ChildElements.Add(tblRenderElementTrRow1TdCell1TblUserNonComplianceRowsTableTrCaptionsRowTdCell1TrNonComplianceRowTdUserColCtzUserImage);
            var tblRenderElementTrRow1TdCell1TblUserNonComplianceRowsTableTrCaptionsRowTdCell1TrNonComplianceRowTdUserColSpnSystemUserGen = InitializeSystemUserGenElement(localElement, item, rowIdxNonCompliance);
            localElement.ChildElements.Add(tblRenderElementTrRow1TdCell1TblUserNonComplianceRowsTableTrCaptionsRowTdCell1TrNonComplianceRowTdUserColSpnSystemUserGen);

            return localElement;
        }
        
        /// <summary>
        /// Builds an Action-mode content zone that renders the UserFullName action of another MVC
        /// instance, passing it this row's user code.
        /// </summary>
        public virtual MVCViewContentZone InitializeNonComplianceRowUserColUserImageElement(MVCViewElement parent, AwardQualificationItemNonComplianceModelValueNode item, int rowIdxNonCompliance)
        {
            var localElement = new MVCViewContentZone()
            {
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}_tdUserCol_ctzUserImage", rowIdxNonCompliance),
                IsVisible = new DelegateValueWrapper<bool?>(() => {
    // Visible only when the row has a user code, which is the opposite of the span's condition.
    return item.Value.UserCode.HasValue;

}),
                ParentElement = parent,
                Mode = ContentZoneModeEnum.Action

            };

            localElement.MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard";

            localElement.ActionName = "UserFullName";

            // The language and culture are read from the current user context now and wrapped as
            // fixed strings, while the code comes from the row node.
            localElement.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
        new MVCViewArgument() { Name = "code", Value = item.Value.UserCode },
        new MVCViewArgument() { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
        new MVCViewArgument() { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }
    });
            // Hands the service action key for the business card action to the base class,
            // together with the element it applies to.
            base.GetServiceActionConfiguration(new string[] { "UserBusinessCard.UserFullName" }, localElement);

            return localElement;
        }
        
        /// <summary>
        /// Builds the span shown instead of the business card when the row has no user code.
        /// </summary>
        public virtual MVCViewSpan InitializeSystemUserGenElement(MVCViewElement parent, AwardQualificationItemNonComplianceModelValueNode item, int rowIdxNonCompliance)
        {
            // One wrapper holds the default text and is shared by the help text, title and text.
            var resSystemUserGen = new StringValueWrapper("System User");
            // The constructor string is the translation key for this span; the id suffix keeps
            // each row's span unique, for example "spnSystemUserGen_0" for the first row.
            var localElement = new MVCViewSpan("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.spnSystemUserGen@")
            {
                Controller = this,
                Id = string.Format("spnSystemUserGen_{0}", rowIdxNonCompliance),
                IsVisible = new DelegateValueWrapper<bool?>(() => {
    return !item.Value.UserCode.HasValue;

}),
                ParentElement = parent,
                HelpText = resSystemUserGen,
                Title = resSystemUserGen,
                Text = resSystemUserGen

            };

            // This branch runs only when Text is a format wrapper. For each of its values it adds
            // an object with an empty Context and the wrapped value, using an empty string when
            // the value is missing. It then serializes the list into the data-sentencevalues
            // attribute.
            if (localElement.Text is StringFormatValueWrapper)
            {
                var localStringFormatValueWrapperValue = new List<object>();
                var localStringFormatValueWrapper = localElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> localValueWrapperValue in localStringFormatValueWrapper.Values)
                {
                    localStringFormatValueWrapperValue.Add(new
                    {
                        Context = string.Empty,
                        WrappedValue = localValueWrapperValue.HasValue ? localValueWrapperValue.Value : string.Empty
                    });
                }
                localElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localStringFormatValueWrapperValue);
            }
            return localElement;
        }
        
        /// <summary>
        /// Builds the remove cell of one row, holding only the Remove link.
        /// </summary>
        public virtual MVCViewTableCell InitializeNonComplianceRowRemoveColElement(MVCViewElement parent, AwardQualificationItemNonComplianceModelValueNode item, int rowIdxNonCompliance)
        {
            var localElement = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("trNonComplianceRow_{0}_tdRemoveCol", rowIdxNonCompliance),
                ParentElement = parent

            };

            localElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var tblRenderElementTrRow1TdCell1TblUserNonComplianceRowsTableTrCaptionsRowTdCell1TrNonComplianceRowTdRemoveColLnkRemove1P3Gen = InitializeRemove1P3GenElement(localElement, item, rowIdxNonCompliance);
            localElement.ChildElements.Add(tblRenderElementTrRow1TdCell1TblUserNonComplianceRowsTableTrCaptionsRowTdCell1TrNonComplianceRowTdRemoveColLnkRemove1P3Gen);

            return localElement;
        }
        
        /// <summary>
        /// Builds the Remove link of one row. Clicking it confirms with the user, then calls
        /// RemoveNonCompliance on this controller.
        /// </summary>
        public virtual MVCViewLink InitializeRemove1P3GenElement(MVCViewElement parent, AwardQualificationItemNonComplianceModelValueNode item, int rowIdxNonCompliance)
        {
            var resRemove1P3Gen = new StringValueWrapper("Remove");
            var localElement = new MVCViewLink("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.lnkRemove1P3Gen@")
            {
                Controller = this,
                Id = string.Format("lnkRemove1P3Gen_{0}", rowIdxNonCompliance),
                CssClass = "FenlalioBlueButton pull-right",
                IsVisible = new DelegateValueWrapper<bool?>(() => {
    // A null CanBeRemoved hides the link just as false does, so the link shows only when the flag
    // is explicitly true.
    return item.Value.CanBeRemoved.HasValue && (item.Value.CanBeRemoved.Value == true);

}),
                ParentElement = parent,
                HelpText = resRemove1P3Gen,
                Title = resRemove1P3Gen,
                Text = resRemove1P3Gen,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
    // The link never opens in a new window, which suits an Ajax action.
    return false;

})

            };

            // Same format-wrapper handling as for the "System User" span, writing
            // data-sentencevalues on the link.
            if (localElement.Text is StringFormatValueWrapper)
            {
                var localStringFormatValueWrapperValue = new List<object>();
                var localStringFormatValueWrapper = localElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> localValueWrapperValue in localStringFormatValueWrapper.Values)
                {
                    localStringFormatValueWrapperValue.Add(new
                    {
                        Context = string.Empty,
                        WrappedValue = localValueWrapperValue.HasValue ? localValueWrapperValue.Value : string.Empty
                    });
                }
                localElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localStringFormatValueWrapperValue);
            }

            // The trigger targets this controller's own area and name as an Ajax GET and blocks
            // the form while the request runs.
            var localTrigger = new MVCViewElementCallActionTrigger();
            localTrigger.AreaName = AREA_NAME;
            localTrigger.ControllerName = CONTROLLER_NAME;
            localTrigger.ActionName = "RemoveNonCompliance";
            localTrigger.UseAjax = true;
            localTrigger.BlockForm = true;
            localTrigger.Method = HttpVerbs.Get;
            // The id comes from the row node, and nonComplianceIndex is one-based: row index 0
            // sends 1, and row index 3 sends 4.
            localTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
        new MVCViewArgument() { Name = "id", Value = item.Value.Id },
        new MVCViewArgument() { Name = "nonComplianceIndex", Value = new IntValueWrapper(rowIdxNonCompliance + 1) }
    });
            // The confirmation text is looked up by screen code as a short sentence, and the
            // English text is the default when no translation is found.
            localTrigger.ConfirmationMessage = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.AwardEdit.confMsg_Remove1P3Gen", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ShortSentence, DefaultValue = new StringValueWrapper("Do you really want to remove this?") };
            localElement.OnClick.Add(localTrigger);
            // Registers the RemoveNonCompliance service action key with the base class for this
            // link.
            base.GetServiceActionConfiguration(new string[] { "AddNoteAndNonComplianceToQualificationItemSupport.RemoveNonCompliance" }, localElement);

            return localElement;
        }

        /// <summary>
        /// Virtual method to initialize element with identifier <see cref="_fdsSearchRegion1P2Gen"/>.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenElement()
        {
            // The null check makes repeated calls harmless. Once the field set exists, a later
            // call changes neither it nor its children.
            if (_fdsSearchRegion1P2Gen == null)
            {
                var resAddNonCompliance = new StringValueWrapper("Add non-compliance");
                _fdsSearchRegion1P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.fdsSearchRegion1P2Gen")
                {
                    Controller = this,
                    Id = "fdsSearchRegion1P2Gen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {
    // Visible only while the current award's base state equals Editable. This is read on each
    // evaluation, so Model.CurrentAward.Value must be set by then.
    return object.Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Editable);

}),
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1,
                    HelpText = resAddNonCompliance,
                    Title = resAddNonCompliance,
                    Legend = resAddNonCompliance,
                    SentenceCode = "BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.fdsSearchRegion1P2Gen.ScreenElementHelpText"
                };
                _fdsSearchRegion1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run before the Add below, because it is what assigns
                // _fdsSearchRegion1P2GenTblSearchTable. Without it, a null or stale table would be
                // added.
                InitializeSearchRegion1P2GenSearchTableElement();
                _fdsSearchRegion1P2Gen.ChildElements.Add(_fdsSearchRegion1P2GenTblSearchTable);
            }
        }
        
        /// <summary>
        /// Virtual method to initialize element with identifier <see cref="_fdsSearchRegion1P2GenTblSearchTable"/>.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableElement()
        {
            // Same once-only guard as the field set, so calling it directly and then through the
            // field set builds the table once.
            if (_fdsSearchRegion1P2GenTblSearchTable == null)
            {
                // ParentElement takes _fdsSearchRegion1P2Gen as it is now, so this method has to
                // be reached through the field set initializer for the parent to be set.
                _fdsSearchRegion1P2GenTblSearchTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsSearchRegion1P2Gen_tblSearchTable",
                    ParentElement = _fdsSearchRegion1P2Gen,
                CssClass = "Form"};
                _fdsSearchRegion1P2GenTblSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The rows are added in a fixed order: row 1, then the other non-compliance row,
                // then row 3. Each initializer assigns the field added right after it, so each
                // pair must stay together and in this order.
                InitializeSearchRegion1P2GenSearchTableRow1Element();
                _fdsSearchRegion1P2GenTblSearchTable.ChildElements.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow1);
                InitializeOtherNonComplianceRowElement();
                _fdsSearchRegion1P2GenTblSearchTable.ChildElements.Add(_trOtherNonComplianceRow);
                InitializeSearchRegion1P2GenSearchTableRow3Element();
                _fdsSearchRegion1P2GenTblSearchTable.ChildElements.Add(_fdsSearchRegion1P2GenTblSearchTableTrRow3);
            }
        }
        #endregion Virtual Methods
    }
}
