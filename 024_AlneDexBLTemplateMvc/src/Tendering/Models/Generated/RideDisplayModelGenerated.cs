/*
 * Defines an abstract base for a display model that is built as a tree of value nodes. The
 * constructor stores the optional init action and perspective, gives the model a fixed node
 * identifier, then creates each property node and registers it as a child before attaching a
 * validator. IsDirty combines the base flag, whether an init action is stored, and the flag of
 * every node property. The two nullable fields are the state shared between the constructor, the
 * InitAction and CurrentPerspective accessors and IsDirty. Subclasses get the nodes through
 * virtual properties whose setters are protected.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Marketplace.DataSheet.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    ///  Class with Properties and  Initializing of Collections
    /// </summary>
    [System.Serializable]
    public abstract class RideDisplayModelGenerated : MVCInstanceModelBase
    {


        /// <summary>
        /// Both arguments may be null, and the values are stored exactly as given. For example,
        /// passing (null, null) makes InitAction read View and CurrentPerspective read Default, and
        /// leaves the init-action part of IsDirty false. Passing any action, even View, stores it,
        /// so the model reports dirty from construction. Each node is registered right after it is
        /// assigned, so the child added is the same instance the property returns. To add a node, a
        /// maintainer must create it here, register it with AddChildNode and add it to IsDirty, or
        /// its changes will not count.
        /// </summary>
        public RideDisplayModelGenerated(RideDisplayInitActionEnum? initAction, RideDisplayPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The name is the fixed text "RideDisplayModel" for every subclass, and Owner links
            // the identifier back to this instance.
            this.NodeId = new NodeIdentifier() { Name = "RideDisplayModel", Owner = this };
            this.ProcedureRequestUID = new StringValueNode();
            this.AddChildNode(this.ProcedureRequestUID);
            this.BuyerDossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.BuyerDossierUniqueIdentifier);
            this.PublicOperationName = new StringValueNode();
            this.AddChildNode(this.PublicOperationName);
            this.PublicOperationOwner = new StringValueNode();
            this.AddChildNode(this.PublicOperationOwner);
            this.SupplierCompanyCode = new StringValueNode();
            this.AddChildNode(this.SupplierCompanyCode);
            this.CurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(this.CurrentStep);
            this.CurrentReply = new ReplyAnalysisModelValueNode();
            this.AddChildNode(this.CurrentReply);
            this.CurrentDivision = new BusinessItemOutlineContainerModelValueNode();
            this.AddChildNode(this.CurrentDivision);
            // The currency node and several of the nodes below are written with fully qualified
            // type names. They are created and registered exactly like the other nodes.
            this.CurrentCurrency = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode();
            this.AddChildNode(this.CurrentCurrency);
            this.ReplyAnalysisTypes = new ReplyAnalysisTypeValueNodeCollection();
            this.AddChildNode(this.ReplyAnalysisTypes);
            this.ReplyDivisions = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ReplyDivisions);
            // SelectedOpenEnvelopes, SelectedAttachments and SelectedEvaluations are created as
            // three separate Int64 collections. Each one is registered and checked on its own.
            this.SelectedOpenEnvelopes = new Int64ValueNodeCollection();
            this.AddChildNode(this.SelectedOpenEnvelopes);
            this.SelectedAttachments = new Int64ValueNodeCollection();
            this.AddChildNode(this.SelectedAttachments);
            this.ReplyNotesList = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(this.ReplyNotesList);
            this.Evaluations = new ReplyEvaluationSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Evaluations);
            this.SelectedEvaluations = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.SelectedEvaluations);
            this.EvaluationConfigId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EvaluationConfigId);
            this.HasEvaluationConfig = new BooleanValueNode();
            this.AddChildNode(this.HasEvaluationConfig);
            this.TaskApprovalModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.TaskApprovalModelKey);
            this.CurrentDivisionIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CurrentDivisionIdentifier);
            this.TimeUnits = new TimeUnitLovValueNodeCollection();
            this.AddChildNode(this.TimeUnits);
            this.DataSheetType = new DataSheetTypeValueNode();
            this.AddChildNode(this.DataSheetType);
            this.OpenEnvelopes = new InboxEnvelopeModelValueNodeCollectionValueNode();
            this.AddChildNode(this.OpenEnvelopes);
            this.ReplyAssessments = new ReplyAssessmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ReplyAssessments);
            this.IsAssessmentClosed = new BooleanValueNode();
            this.AddChildNode(this.IsAssessmentClosed);
            this.Attachments = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Attachments);
            this.IntermediumDecimalPlaces = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode();
            this.AddChildNode(this.IntermediumDecimalPlaces);
            this.TotalsDecimalPlaces = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode();
            this.AddChildNode(this.TotalsDecimalPlaces);
            this.DivisionInformations = new DataSheetDivisionInformationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.DivisionInformations);
            this.UseDataSheetSummary = new BooleanValueNode();
            this.AddChildNode(this.UseDataSheetSummary);
            this.DataSheetSummaryDisplayed = new BooleanValueNode();
            this.AddChildNode(this.DataSheetSummaryDisplayed);
            this.AdditionalInformation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.AdditionalInformation);
            this.ShowAdditionalInformation = new BooleanValueNode();
            this.AddChildNode(this.ShowAdditionalInformation);
            this.ShowSubmissionAlsoInPaper = new BooleanValueNode();
            this.AddChildNode(this.ShowSubmissionAlsoInPaper);
            this.LotsEnabled = new BooleanValueNode();
            this.AddChildNode(this.LotsEnabled);
            this.EnvelopesNames = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(this.EnvelopesNames);
            this.QuestionnaireModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.QuestionnaireModelKey);
            // The validator is assigned after every node exists. It is not added as a child node
            // and is not checked by IsDirty.
            this.Validator = new RideDisplayModelValidator();
        }

        #region Properties

        /// <summary>
        /// The setter takes a non-nullable value, and no code in this class sets the private field
        /// back to null. Once any action is assigned, the model stays dirty through this flag for
        /// the life of the object.
        /// </summary>
        public RideDisplayInitActionEnum InitAction
        {
            get
            {
                // When no action was given, View is returned without being stored, so the field
                // stays null and reading InitAction never affects IsDirty.
                if (!this._initAction.HasValue)
                {
                    return RideDisplayInitActionEnum.View;
                }

                return this._initAction.Value;
            }

            set
            {
                this._initAction = value;
            }
        }

        /// <summary>
        /// This works the same way as InitAction: a null field reads as Default and is not stored.
        /// The setter stores any value, including Default itself. IsDirty does not read this field.
        /// </summary>
        public RideDisplayPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return RideDisplayPerspectiveEnum.Default;
                }

                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Every node property is virtual and has only a protected setter, so outside code can
        /// change a node's contents but cannot swap the node itself. IsDirty reads each of these
        /// properties, so an override must return a non-null node, or reading IsDirty throws a
        /// NullReferenceException.
        /// </summary>
        public virtual StringValueNode ProcedureRequestUID { get; protected set; }

        public virtual StringValueNode BuyerDossierUniqueIdentifier { get; protected set; }

        public virtual StringValueNode PublicOperationName { get; protected set; }

        public virtual StringValueNode PublicOperationOwner { get; protected set; }

        public virtual StringValueNode SupplierCompanyCode { get; protected set; }

        public virtual StepMetaDataModelValueNode CurrentStep { get; protected set; }

        public virtual ReplyAnalysisModelValueNode CurrentReply { get; protected set; }

        /// <summary>
        /// The Division that the replies belong to
        /// </summary>
        public virtual BusinessItemOutlineContainerModelValueNode CurrentDivision { get; protected set; }

        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode CurrentCurrency { get; protected set; }


        /// <summary>
        /// This and the collections that follow are created empty in the constructor and never
        /// assigned null by this class.
        /// </summary>
        public virtual ReplyAnalysisTypeValueNodeCollection ReplyAnalysisTypes { get; protected set; }

        /// <summary>
        /// List of divisions receiving replies that can be used on the top bar
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode ReplyDivisions { get; protected set; }

        public virtual Int64ValueNodeCollection SelectedOpenEnvelopes { get; protected set; }

        public virtual Int64ValueNodeCollection SelectedAttachments { get; protected set; }

        public virtual StringValueNodeCollection ReplyNotesList { get; protected set; }

        public virtual ReplyEvaluationSearchQueryResultSetModelValueNodeCollectionValueNode Evaluations { get; protected set; }

        public virtual Int64ValueNodeCollection SelectedEvaluations { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EvaluationConfigId { get; protected set; }

        public virtual BooleanValueNode HasEvaluationConfig { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentDivisionIdentifier { get; protected set; }

        public virtual TimeUnitLovValueNodeCollection TimeUnits { get; protected set; }

        public virtual DataSheetTypeValueNode DataSheetType { get; protected set; }

        public virtual InboxEnvelopeModelValueNodeCollectionValueNode OpenEnvelopes { get; protected set; }

        public virtual ReplyAssessmentModelValueNodeCollectionValueNode ReplyAssessments { get; protected set; }

        public virtual BooleanValueNode IsAssessmentClosed { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode Attachments { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode IntermediumDecimalPlaces { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode TotalsDecimalPlaces { get; protected set; }

        public virtual DataSheetDivisionInformationModelValueNodeCollectionValueNode DivisionInformations { get; protected set; }

        public virtual BooleanValueNode UseDataSheetSummary { get; protected set; }

        public virtual BooleanValueNode DataSheetSummaryDisplayed { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdditionalInformation { get; protected set; }

        public virtual BooleanValueNode ShowAdditionalInformation { get; protected set; }

        public virtual BooleanValueNode ShowSubmissionAlsoInPaper { get; protected set; }

        public virtual BooleanValueNode LotsEnabled { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode EnvelopesNames { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuestionnaireModelKey { get; protected set; }

        /// <summary>
        /// Unlike the node properties, StepManager has a public setter, is not created by the
        /// constructor, and stays null until it is assigned. It is not a child node, so assigning
        /// it never affects IsDirty.
        /// </summary>
        public virtual MVCStepManager StepManager { get; set; }

        #endregion /Properties

        /// <summary>
        /// The || chain stops at the first true operand. When base.IsDirty is true or an action is
        /// stored, none of the node flags are read. For a model built with a null action whose
        /// nodes are all unchanged, every operand is evaluated and the result depends only on
        /// base.IsDirty and the node flags.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // A model counts as dirty whenever an init action is stored, even if no node has
                // changed. A non-null initAction passed to the constructor, or setting
                // InitAction, is enough to make it dirty. The perspective and StepManager are not
                // checked, so changing them alone leaves IsDirty false.
                return base.IsDirty || this._initAction.HasValue
                    || this.ProcedureRequestUID.IsDirty || this.BuyerDossierUniqueIdentifier.IsDirty || this.PublicOperationName.IsDirty || this.PublicOperationOwner.IsDirty || this.SupplierCompanyCode.IsDirty || this.CurrentStep.IsDirty || this.CurrentReply.IsDirty || this.CurrentDivision.IsDirty || this.CurrentCurrency.IsDirty
                    || this.ReplyAnalysisTypes.IsDirty
                    || this.ReplyDivisions.IsDirty
                    || this.SelectedOpenEnvelopes.IsDirty
                    || this.SelectedAttachments.IsDirty
                    || this.ReplyNotesList.IsDirty
                    || this.Evaluations.IsDirty
                    || this.SelectedEvaluations.IsDirty
                    || this.EvaluationConfigId.IsDirty
                    || this.HasEvaluationConfig.IsDirty
                    || this.TaskApprovalModelKey.IsDirty
                    || this.CurrentDivisionIdentifier.IsDirty
                    || this.TimeUnits.IsDirty
                    || this.DataSheetType.IsDirty
                    || this.OpenEnvelopes.IsDirty
                    || this.ReplyAssessments.IsDirty
                    || this.IsAssessmentClosed.IsDirty
                    || this.Attachments.IsDirty
                    || this.IntermediumDecimalPlaces.IsDirty
                    || this.TotalsDecimalPlaces.IsDirty
                    || this.DivisionInformations.IsDirty
                    || this.UseDataSheetSummary.IsDirty
                    || this.DataSheetSummaryDisplayed.IsDirty
                    || this.AdditionalInformation.IsDirty
                    || this.ShowAdditionalInformation.IsDirty
                    || this.ShowSubmissionAlsoInPaper.IsDirty
                    || this.LotsEnabled.IsDirty
                    || this.EnvelopesNames.IsDirty
                    || this.QuestionnaireModelKey.IsDirty
                ;
            }
        }

        /// <summary>
        /// Null means no action was requested. The InitAction getter returns View for null
        /// without storing it.
        /// </summary>
        private RideDisplayInitActionEnum? _initAction;

        /// <summary>
        /// The initializer is overwritten in the constructor, which always assigns the
        /// initPerspective argument, so the field is null only when null was passed.
        /// </summary>
        private RideDisplayPerspectiveEnum? _enumCurrentPerspective = null;


        List<string> availableScreenCodes;
    }



}
