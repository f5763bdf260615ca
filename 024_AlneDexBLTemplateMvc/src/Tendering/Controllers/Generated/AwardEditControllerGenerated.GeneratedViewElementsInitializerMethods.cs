/*
 * Builds the view elements of the award edit screen: per-row elements for the opening details grid
 * (role name span, user business card zone, read-only opening date box and an "Open" span), plus a
 * break line and the selected lots fieldset on the general data summary. Each row method takes the
 * parent column, the row's value node and the row index, and returns a new element whose id ends
 * with that index. The summary methods build their element only while its backing field is null,
 * hang it under _sumGeneralData, and register it through AddViewElementInstance. Enabled model
 * nodes receive a node identifier named after the element that shows them.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Resources

    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Config;
    using Fenlalio.CommonLibrary.Data;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Messaging;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Metadata;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ReferenceData.Mvc;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.BI.MVC;

    #endregion
    
    
    /// <summary>
    /// Implements Controller Generated Core for View @see AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel
    /// </summary>
    public abstract partial class AwardEditControllerGenerated: ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        //============================================================
        // <T>Generated Initializer methods for ViewElements</T>
        //============================================================

        #region Generated View Elements Initializer Methods

        #region Edit

        #region RoleNameColP2Gen_RoleName

        /// <summary>
        /// Initialize the ViewElement RoleNameColP2Gen_RoleName for View Edit
        /// </summary>
        /// <param name="roleNameColColumn">The reference for RoleNameCol as parent ViewElement for RoleNameColP2Gen_RoleName</param>
        /// <param name="item">The current item information to create the ViewElement.</param>
        /// <param name="rowIdxOpeningDetailsList">The row index for the element instance on Grid.</param>
        public virtual MVCViewSpan InitializeRoleNameColP2GenRoleNameElement(MVCViewElement roleNameColColumn, OpeningDetailModelValueNode item, int rowIdxOpeningDetailsList)
        {
            // A new span is created on every call, so each grid row gets its own instance; nothing
            // is cached in a field.
            MVCViewSpan vwObj = new MVCViewSpan();

            vwObj.Controller = this;
            // The id carries the row index, e.g. row 3 gives "tdRoleNameColP2Gen_spnRoleName_3",
            // which keeps ids unique across the grid's rows.
            vwObj.Id = string.Format("tdRoleNameColP2Gen_spnRoleName_{0}", rowIdxOpeningDetailsList);
            // The lambda reads item.Value.RoleName each time it is invoked rather than copying the
            // node now.
            vwObj.ValueNode = () => item.Value.RoleName;
            vwObj.ParentElement = roleNameColColumn;
            // Triggers initialization
            vwObj.Text = item.HasValue && item.Value.RoleName.HasValue
                ? item.Value.RoleName
                : null
                  ;
            
            // Text holds RoleName only when the row has a value and RoleName has a value,
            // otherwise null; a null Text fails this type test, so the block is skipped.
            if (vwObj.Text is StringFormatValueWrapper)
            {
                List<object> vwSentenceValues = new List<object>();

                var vwSentence = vwObj.Text as StringFormatValueWrapper;

                // Each format value yields one entry with an empty ReplacementValue and the value
                // itself, or an empty string when it has none, so the list has exactly as many
                // entries as vwSentence.Values.
                foreach (var vwSentenceValue in vwSentence.Values)
                {
                    vwSentenceValues.Add(new
                    {
                        ReplacementValue = string.Empty,
                        SentenceValue = vwSentenceValue.HasValue
                            ? vwSentenceValue.Value
                            : string.Empty,
                    });
                }

                // The entries are serialized into an HTML attribute, so the client receives the
                // sentence values alongside the span's markup.
                vwObj.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vwSentenceValues);
            }
            // Trigger initialization ended
            if (item.HasValue && item.Value.RoleName != null && item.Value.RoleName.IsEnabled)
            {
                // Reached only when the row has a value and RoleName is non-null and enabled; the
                // identifier's name equals the span's id, tying the model node to this row's
                // element.
                var vwNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.RoleName);
                vwNodeIdentifier.Name = string.Format("tdRoleNameColP2Gen_spnRoleName_{0}", rowIdxOpeningDetailsList);
                item.Value.RoleName.NodeId = vwNodeIdentifier;
            }

            // The caller receives the span and is responsible for attaching it to the column.
            return vwObj;
        }

        #endregion RoleNameColP2Gen_RoleName

        #region UserNameColP2Gen_UserImage

        /// <summary>
        /// Initialize the ViewElement UserNameColP2Gen_UserImage for View Edit
        /// </summary>
        /// <param name="userNameColColumn">The reference for UserNameCol as parent ViewElement for UserNameColP2Gen_UserImage</param>
        /// <param name="item">The current item information to create the ViewElement.</param>
        /// <param name="rowIdxOpeningDetailsList">The row index for the element instance on Grid.</param>
        public virtual MVCViewContentZone InitializeUserNameColP2GenUserImageElement(MVCViewElement userNameColColumn, OpeningDetailModelValueNode item, int rowIdxOpeningDetailsList)
        {
            // As with the role name span, a fresh zone is built for every row.
            MVCViewContentZone vwObj = new MVCViewContentZone();

            vwObj.Controller = this;
            vwObj.Id = string.Format("tdUserNameColP2Gen_ctzUserImage_{0}", rowIdxOpeningDetailsList);
            // The delegate is evaluated when visibility is read, so the zone shows only for rows
            // whose UserCode has a value at that time.
            vwObj.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.UserCode.HasValue);
            vwObj.ParentElement = userNameColColumn;
            // Triggers initialization
            vwObj.Mode = ContentZoneModeEnum.DynamicMvc;
            // With Mode set to DynamicMvc, this instance name and the action name below select
            // what the zone loads.
            vwObj.MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard";
            vwObj.ActionName = "UserFullName";
            vwObj.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument()
                {
                    // The code comes from the row's UserCode, while language and culture are read
                    // from the current user context now and wrapped as fixed strings.
                    Name = "code",
                    Value = item.Value.UserCode
                },
                new MVCViewArgument()
                {
                    Name = "currentLanguage",
                    Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
                },
                new MVCViewArgument()
                {
                    Name = "currentCulture",
                    Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
                },
            });

            // Trigger initialization ended
            // Get services lambdas for current ViewElement
            GetServiceActionConfiguration(new string[]{"UserBusinessCard.UserFullName"}, vwObj);

            // The service action configuration for "UserBusinessCard.UserFullName" is attached
            // just above, before the zone is handed back.
            return vwObj;
        }

        #endregion UserNameColP2Gen_UserImage

        #region OpeningDateTime1Gen

        /// <summary>
        /// Initialize the ViewElement OpeningDateTime1Gen for View Edit
        /// </summary>
        /// <param name="openingDateTimeColColumn">The reference for OpeningDateTimeCol as parent ViewElement for OpeningDateTime1Gen</param>
        /// <param name="item">The current item information to create the ViewElement.</param>
        /// <param name="rowIdxOpeningDetailsList">The row index for the element instance on Grid.</param>
        public virtual MVCViewDateTimeBox InitializeOpeningDateTime1GenElement(MVCViewElement openingDateTimeColColumn, OpeningDetailModelValueNode item, int rowIdxOpeningDetailsList)
        {
            // One wrapper is shared by HelpText and Title, so both show the same tooltip text.
            var vwHelpText = new StringValueWrapper("ScreenInfoTooltip");
            MVCViewDateTimeBox vwObj = new MVCViewDateTimeBox("BusinessLine.Tendering.AwardEdit.dtmbOpeningDateTime1Gen@");

            vwObj.Controller = this;
            // Id and Name are identical, e.g. row 0 gives "dtmbOpeningDateTime1Gen_0" for both.
            vwObj.Id = string.Format("dtmbOpeningDateTime1Gen_{0}", rowIdxOpeningDetailsList);
            vwObj.Name = string.Format("dtmbOpeningDateTime1Gen_{0}", rowIdxOpeningDetailsList);
            vwObj.ValueNode = () => item.Value.OpeningDateTime;
            // The box is disabled, so the opening date is displayed but cannot be edited.
            vwObj.IsEnabled = false;
            vwObj.ParentElement = openingDateTimeColColumn;
            vwObj.HelpText = vwHelpText;
            vwObj.Title = vwHelpText;
            // Triggers initialization
            vwObj.Value = item.Value.OpeningDateTime;
            // The time zone comes from the model's current request, which therefore must hold a
            // value when this runs.
            vwObj.TimeZoneCode = Model.CurrentRequest.Value.TimeZoneCode;
            // Trigger initialization ended
            vwObj.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(vwObj, "item_OpeningDateTime"));
            // The working-hours flag above is computed through ValidateWorkingHours with the key
            // "item_OpeningDateTime"; the node identifier is set only for an enabled
            // OpeningDateTime.
            if (item.HasValue && item.Value.OpeningDateTime != null && item.Value.OpeningDateTime.IsEnabled)
            {
                var vwNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.OpeningDateTime);
                // This name inserts "_txt_", e.g. row 2 gives "dtmbOpeningDateTime1Gen_txt_2",
                // unlike the element id "dtmbOpeningDateTime1Gen_2".
                vwNodeIdentifier.Name = string.Format("dtmbOpeningDateTime1Gen_txt_{0}", rowIdxOpeningDetailsList);
                item.Value.OpeningDateTime.NodeId = vwNodeIdentifier;
            }
            return vwObj;
        }

        #endregion OpeningDateTime1Gen

        #region OpenGen

        /// <summary>
        /// Initialize the ViewElement OpenGen for View Edit
        /// </summary>
        /// <param name="situationColColumn">The reference for SituationCol as parent ViewElement for OpenGen</param>
        /// <param name="item">The current item information to create the ViewElement.</param>
        /// <param name="rowIdxOpeningDetailsList">The row index for the element instance on Grid.</param>
        public virtual MVCViewSpan InitializeOpenGenElement(MVCViewElement situationColColumn, OpeningDetailModelValueNode item, int rowIdxOpeningDetailsList)
        {
            // The same wrapper serves as text, help text and title; only the id changes between
            // rows.
            var vwText = new StringValueWrapper("Open");
            MVCViewSpan vwObj = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnOpenGen@");

            vwObj.Controller = this;
            vwObj.Id = string.Format("spnOpenGen_{0}", rowIdxOpeningDetailsList);
            vwObj.ParentElement = situationColColumn;
            vwObj.HelpText = vwText;
            vwObj.Title = vwText;
            // Triggers initialization
            vwObj.Text = vwText;
            // Trigger initialization ended
            if (vwObj.Text is StringFormatValueWrapper)
            {
                // The same sentence-values serialization as in the role name span, applied to this
                // span's fixed text.
                List<object> vwSentenceValues = new List<object>();

                var vwSentence = vwObj.Text as StringFormatValueWrapper;

                foreach (var vwSentenceValue in vwSentence.Values)
                {
                    vwSentenceValues.Add(new
                    {
                        ReplacementValue = string.Empty,
                        SentenceValue = vwSentenceValue.HasValue
                            ? vwSentenceValue.Value
                            : string.Empty,
                    });
                }

                vwObj.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vwSentenceValues);
            }
            return vwObj;
        }

        #endregion OpenGen

        #region GeneralDataBreakLine7

        /// <summary>
        /// Initialize the ViewElement GeneralDataBreakLine7 for View Edit
        /// </summary>
        public virtual void InitializeGeneralDataBreakLine7Element()
        {
            // Guards against building twice: only the first call creates the break line, and later
            // calls leave the existing one untouched.
            if (this._sumGeneralDataBrkBreakLine7 == null)
            {
                MVCViewBreakline vwObj = new MVCViewBreakline();

                vwObj.Controller = this;
                vwObj.Id = "sumGeneralData_brkBreakLine7";
                // The parent is read from _sumGeneralData at this moment, so the summary should be
                // initialized first for the link to be set.
                vwObj.ParentElement = this._sumGeneralData;

                // The field is set before registration, so the instance list and the field hold
                // the same object.
                this._sumGeneralDataBrkBreakLine7 = vwObj;
                
                // Added ViewElement to ViewInstances list
                this.AddViewElementInstance("GeneralDataBreakLine7", this._sumGeneralDataBrkBreakLine7);
            }
        }

        #endregion GeneralDataBreakLine7

        #region SelectedLots

        /// <summary>
        /// Initialize the ViewElement SelectedLots for View Edit
        /// </summary>
        public virtual void InitializeSelectedLotsElement()
        {
            // Same once-only guard as the break line; a second call neither rebuilds nor
            // re-registers the fieldset.
            if (this._fdsSelectedLots == null)
            {
                var vwLegend = new StringValueWrapper("Selected Lots");
                MVCViewFieldSet vwObj = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsSelectedLots");

                vwObj.Controller = this;
                vwObj.Id = "fdsSelectedLots";
                // Visibility is evaluated on each read: shown when the award type is Partial or
                // Item and at least one request lot is available; e.g. Partial with zero lots is
                // hidden, and any other type is hidden whatever the lot count.
                vwObj.IsVisible = new DelegateValueWrapper<bool?>(() => (Equals(Model.CurrentAward.Value.AwardType.Value, AwardTypeDataContract.Partial) || Equals(Model.CurrentAward.Value.AwardType.Value, AwardTypeDataContract.Item)) && Model.AvailableRequestLots.Value.Count() > 0);
                vwObj.ParentElement = this._sumGeneralData;
                vwObj.HelpText = vwLegend;
                vwObj.Title = vwLegend;
                vwObj.Legend = vwLegend;
                // A separate sentence code for the help text is kept apart from the fieldset's own
                // code passed to the constructor.
                vwObj.SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsSelectedLots.ScreenElementHelpText";
                // The fieldset is stored before its children are built, so it already exists while
                // InitializeSelectedLotsGridElement runs.
                this._fdsSelectedLots = vwObj;

                // Elements with dependencies initialization
                this._fdsSelectedLots.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Add that follows uses _grdSelectedLotsGrid, so that field must be set by the
                // time this call returns.
                this.InitializeSelectedLotsGridElement();

                // Initialization External View Triggers
                this._fdsSelectedLots.ChildElements.Add(this._grdSelectedLotsGrid);
                // Added ViewElement to ViewInstances list
                this.AddViewElementInstance("SelectedLots", this._fdsSelectedLots);
            }
        }

        #endregion SelectedLots

        #endregion Edit

        #endregion Generated View Elements Initializer Methods
    }
}
