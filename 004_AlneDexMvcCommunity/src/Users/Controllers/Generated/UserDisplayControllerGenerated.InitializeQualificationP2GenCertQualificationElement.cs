/*
 * Builds the view elements of the user display screen: one cell element per row of the user
 * certificates grid, and the Memberships step with its field set and table. Each grid initializer
 * takes the column element, the row's certificate node and the row index, which goes into every Id
 * so rows stay distinct. Each initializer also links the model node back to the element through a
 * NodeId of the same name. The Memberships chain creates its elements lazily in fields: step, then
 * field set, then table, then row 0. Each parent is assigned before its child initializer runs,
 * because the child reads that field as its ParentElement.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enumerations;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Selectors;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.SearchEngine;
    using Fenlalio.CommonLibrary.Session;
    using Fenlalio.CommonLibrary.TreeModel;
    using Fenlalio.ReferenceData.Mvc.Controllers;
    using Fenlalio.ReferenceData.Mvc.Models;
    using AlneDex.Mvc.Community.Constants;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.Translator.Mvc;
    
    
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
    {
        
        
        
        
        
        
        
        
        /// <summary>
        /// Creates the read-only span for the qualification type of one grid row. Row 3 gets the Id
        /// "tdQualificationP2Gen_spnCertQualification_3".
        /// </summary>
        public virtual MVCViewSpan InitializeQualificationP2GenCertQualificationElement(MVCViewElement qualificationColumn, BusinessCertificateModelValueNode item, int rowIdxUserCertificatesGrid)
        {
            // Registers the qualification type screen code so its sentences are available to the
            // view. AddIfNew keeps it from being listed once per row.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Certificatekb.CertificateQualificationType");
            // The sentence code is the screen code prefix joined with the qualification type
            // value. ValueNode is a lambda, so the node is read when the framework calls it, not
            // at construction.
            MVCViewSpan returnElement432 = new MVCViewSpan(("CommonLibrary.Certificatekb.CertificateQualificationType." + item.Value.CertificateQualificationType)){Controller = this, Id = string.Format("tdQualificationP2Gen_spnCertQualification_{0}", rowIdxUserCertificatesGrid), ValueNode = () =>
            {
                return item.Value.CertificateQualificationType;
            }, ParentElement = qualificationColumn};
            // Text stays null when the row has no value or the qualification type has no value, so
            // the span shows nothing.
            returnElement432.Text = (item.HasValue && item.Value.CertificateQualificationType.HasValue ? item.Value.CertificateQualificationType : null);
            // A format-style text carries arguments that must reach the client. They are written
            // to a data-sentencevalues attribute as a JSON list.
            if ((returnElement432.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValuesDataContract2487 = new List<object>();
                StringFormatValueWrapper sentenceValueWrapper2525 = (returnElement432.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value2642 in sentenceValueWrapper2525.Values)
                {
                    // Each argument becomes an object with an empty ReferencingCode, and a missing
                    // argument becomes an empty string. Values "A" and none give [{"", "A"}, {"",
                    // ""}].
                    sentenceValuesDataContract2487.Add(new{ReferencingCode = string.Empty, Value = (value2642.HasValue ? value2642.Value : string.Empty)});
                }
                returnElement432.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesDataContract2487);
            }
            // Only enabled nodes get a NodeId. Its Name matches the span Id, so a model node can
            // be mapped back to the element of its row.
            if ((item.HasValue && (item.Value.CertificateQualificationType != null) && item.Value.CertificateQualificationType.IsEnabled))
            {
                MVCViewElementNodeIdentifier nodeIdentifier2897 = new MVCViewElementNodeIdentifier(item.Value.CertificateQualificationType);
                nodeIdentifier2897.Name = string.Format("tdQualificationP2Gen_spnCertQualification_{0}", rowIdxUserCertificatesGrid);
                item.Value.CertificateQualificationType.NodeId = nodeIdentifier2897;
            }
            return returnElement432;
        }
        
        /// <summary>
        /// Creates the expiration date box for one grid row. It is always disabled, so the date is
        /// shown but cannot be edited.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeExpirationDateElement(MVCViewElement expDateColumn, BusinessCertificateModelValueNode item, int rowIdxUserCertificatesGrid)
        {
            // One empty wrapper serves as both help text and title.
            StringValueWrapper helpTextItem2860 = new StringValueWrapper("");
            // The date is given twice: Value is the node at construction time, and ValueNode is
            // the lambda read later.
            MVCViewDateTimeBox returnElement440 = new MVCViewDateTimeBox("Community.Users.UserDisplay.dtmbExpirationDate@"){Controller = this, Id = string.Format("dtmbExpirationDate_{0}", rowIdxUserCertificatesGrid), Name = string.Format("dtmbExpirationDate_{0}", rowIdxUserCertificatesGrid), ValueNode = () =>
            {
                return item.Value.ValidTo;
            }, IsEnabled = false, ParentElement = expDateColumn, HelpText = helpTextItem2860, Title = helpTextItem2860, Value = item.Value.ValidTo};
            // The base ValidateWorkingHours check runs on this element under the key
            // "item_ValidTo". Its boolean result is stored on the box.
            returnElement440.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(returnElement440, "item_ValidTo"));
            // The NodeId name inserts "_txt_" and so differs from the element Id. For row 2 the
            // node is named "dtmbExpirationDate_txt_2" while the box is "dtmbExpirationDate_2".
            if ((item.HasValue && (item.Value.ValidTo != null) && item.Value.ValidTo.IsEnabled))
            {
                MVCViewElementNodeIdentifier nodeIdentifier2898 = new MVCViewElementNodeIdentifier(item.Value.ValidTo);
                nodeIdentifier2898.Name = string.Format("dtmbExpirationDate_txt_{0}", rowIdxUserCertificatesGrid);
                item.Value.ValidTo.NodeId = nodeIdentifier2898;
            }
            return returnElement440;
        }
        
        /// <summary>
        /// Creates the span for the latest validity status of one grid row. It follows the same
        /// steps as the qualification span, using the Validity node and screen code.
        /// </summary>
        public virtual MVCViewSpan InitializeLastUpdatedStatusP2GenLatestStatusElement(MVCViewElement lastUpdatedStatusColumn, BusinessCertificateModelValueNode item, int rowIdxUserCertificatesGrid)
        {
            IncludedScreenCodes.AddIfNew("CommonLibrary.Certificatekb.Validity");
            MVCViewSpan returnElement441 = new MVCViewSpan(("CommonLibrary.Certificatekb.Validity." + item.Value.Validity)){Controller = this, Id = string.Format("tdLastUpdatedStatusP2Gen_spnLatestStatus_{0}", rowIdxUserCertificatesGrid), ValueNode = () =>
            {
                return item.Value.Validity;
            }, ParentElement = lastUpdatedStatusColumn};
            // Text is null unless both the row and its Validity node have a value.
            returnElement441.Text = (item.HasValue && item.Value.Validity.HasValue ? item.Value.Validity : null);
            // Format arguments are serialized to data-sentencevalues, as in the qualification
            // span, so the client can fill in the sentence.
            if ((returnElement441.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValuesDataContract2488 = new List<object>();
                StringFormatValueWrapper sentenceValueWrapper2526 = (returnElement441.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value2643 in sentenceValueWrapper2526.Values)
                {
                    sentenceValuesDataContract2488.Add(new{ReferencingCode = string.Empty, Value = (value2643.HasValue ? value2643.Value : string.Empty)});
                }
                returnElement441.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesDataContract2488);
            }
            // Only an enabled Validity node gets a NodeId, named like the span Id for the row.
            if ((item.HasValue && (item.Value.Validity != null) && item.Value.Validity.IsEnabled))
            {
                MVCViewElementNodeIdentifier nodeIdentifier2899 = new MVCViewElementNodeIdentifier(item.Value.Validity);
                nodeIdentifier2899.Name = string.Format("tdLastUpdatedStatusP2Gen_spnLatestStatus_{0}", rowIdxUserCertificatesGrid);
                item.Value.Validity.NodeId = nodeIdentifier2899;
            }
            return returnElement441;
        }
        
        /// <summary>
        /// Builds the Memberships step once. Later calls find the field set and do nothing.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceMembershipsElement()
        {
            if ((_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMemberships == null))
            {
                StringValueWrapper helpTextItem2861 = new StringValueWrapper("");
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMemberships = new MVCViewStep("Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpMemberships"){Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpMemberships", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlace, HelpText = helpTextItem2861, Title = helpTextItem2861, IsLocked = false, Printable = true};
                // Clicking the step posts back by Ajax to StepManagerGoToStep, with the step Id as
                // the command argument that names the target step.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMemberships.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpMemberships")});
                // Children are built only for an unlocked step. The step field is already assigned
                // here, so the field set can take it as its parent.
                if (!(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMemberships.IsLocked))
                {
                    this.InitializeMainFormMainTableRow2Cell1StepPlaceMembershipsMembershipsFieldSetElement();
                    _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMemberships.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSet);
                }
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMemberships.AssociatedLabel = new MVCViewLabel("Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpMemberships"){Id = "MembershipsLabel", Controller = this, Text = new StringValueWrapper("Memberships")};
                // The step is registered with the step manager before its nodes are cleared and
                // its configuration is applied.
                _stpmStepManager.AddStep(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMemberships);
                if (!(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMemberships.IsLocked))
                {
                    _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMemberships.RealStep.ClearNodes();
                }
                // The DisableByResource and InvisibleByResource flags checked below are read after
                // this configuration call, so it must run first.
                this.GetServiceActionConfiguration(new string[] {
                        "UserDisplay.StepManagerGoToStep.Memberships"}, _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMemberships);
                // Unset flags count as false through GetValueOrDefault. A step that is disabled or
                // invisible is marked StepOver in the model's step manager.
                if ((_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMemberships.DisableByResource.GetValueOrDefault() || _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMemberships.InvisibleByResource.GetValueOrDefault()))
                {
                    this.Model.StepManager.GetStepById("frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpMemberships").StepOver = true;
                }
            }
        }
        
        /// <summary>
        /// Creates the Memberships field set once, with the step as its parent, and fills it with
        /// the memberships table.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceMembershipsMembershipsFieldSetElement()
        {
            if ((_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSet == null))
            {
                // The constructor receives no sentence code; the field set takes its SentenceCode
                // from the property instead.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSet = new MVCViewFieldSet(null){Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpMemberships_fdsMembershipsFieldSet", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMemberships, SentenceCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpMemberships_swMemberships"};
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSet.Legend = new StringValueWrapper("Memberships Request Status");
                // A fresh child collection is created before the table is added, so the field set
                // holds only what this method adds.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer must run before the add below, because it is what assigns
                // the table field.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceMembershipsMembershipsFieldSetMembershipsTableElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTable);
            }
        }
        
        /// <summary>
        /// Creates the memberships table once, with the "Form" CSS class and the field set as
        /// parent, and adds its row 0.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceMembershipsMembershipsFieldSetMembershipsTableElement()
        {
            if ((_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTable == null))
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTable = new MVCViewTable(null){Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpMemberships_fdsMembershipsFieldSet_tblMembershipsTable", CssClass = "Form", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSet};
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Row 0 is built first so that its field is set when it is added to the table's
                // new child collection.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceMembershipsMembershipsFieldSetMembershipsTableRow0Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTableTrRow0);
            }
        }
    }
}
