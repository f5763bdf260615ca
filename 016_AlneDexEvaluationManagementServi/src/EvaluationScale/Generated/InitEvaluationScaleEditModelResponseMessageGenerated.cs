/*
 * Carries, as a WCF message contract response, a relative evaluation scale under edit together
 * with lookup lists of scale input, scale definition, boundary definition and score definition
 * types, function variables, and evaluation system search data. Every property is a message body
 * member backed by a field that starts null. The class does no validation or copying, so a caller
 * reads back exactly what the service assigned.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Localization;


namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Generated
{
    /// <summary>
    /// Stores the information needed to build and return a response
    /// from the InitEvaluationScaleEditModel.
    /// </summary>
    [MessageContract]
    public class InitEvaluationScaleEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The matching request sends only a nullable ScaleId and ControllerInitActionName; this
        /// field stays null unless the service assigns a scale.
        /// </summary>
        private RelativeEvaluationScaleDataContract _scaleInEdition = null;
        [MessageBodyMember]
        public RelativeEvaluationScaleDataContract ScaleInEdition
        {
            get { return this._scaleInEdition; }
            set { this._scaleInEdition = value; }
        }
        
        /// <summary>
        /// The lookup lists from here to Variables are separate fields with no link between them.
        /// Any of them can be null on its own, so check each one before iterating.
        /// </summary>
        private CustomListDataContract<ScaleInputTypeDataContract> _inputTypes = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract> InputTypes
        {
            get { return this._inputTypes; }
            set { this._inputTypes = value; }
        }
        
        private CustomListDataContract<ScaleDefinitionTypeDataContract> _scaleDefinitionTypes = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleDefinitionTypeDataContract> ScaleDefinitionTypes
        {
            get { return this._scaleDefinitionTypes; }
            set { this._scaleDefinitionTypes = value; }
        }
        
        private CustomListDataContract<BoundaryDefinitionTypeDataContract> _boundaryDefinitionTypes = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract> BoundaryDefinitionTypes
        {
            get { return this._boundaryDefinitionTypes; }
            set { this._boundaryDefinitionTypes = value; }
        }
        
        private CustomListDataContract<ScoreDefinitionTypeDataContract> _scoreDefinitionTypes = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract> ScoreDefinitionTypes
        {
            get { return this._scoreDefinitionTypes; }
            set { this._scoreDefinitionTypes = value; }
        }
        
        private CustomListDataContract<MathFunctionVariableDataContract> _variables = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionVariableDataContract> Variables
        {
            get { return this._variables; }
            set { this._variables = value; }
        }
        
        /// <summary>
        /// A plain string that is null by default; nothing here ties it to an entry in
        /// FoundEvaluationSystems, so the two can disagree.
        /// </summary>
        private String _selectedEvalSystemName = null;
        [MessageBodyMember]
        public System.String SelectedEvalSystemName
        {
            get { return this._selectedEvalSystemName; }
            set { this._selectedEvalSystemName = value; }
        }
        
        private CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> _foundEvaluationSystems = null;
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchQueryResultSetDataContract> FoundEvaluationSystems
        {
            get { return this._foundEvaluationSystems; }
            set { this._foundEvaluationSystems = value; }
        }
        
        /// <summary>
        /// The nullable bool gives three states: null when the service leaves it unset, which is
        /// distinct from an explicit false, so callers must decide how to treat null.
        /// </summary>
        private Nullable<bool> _displayEvaluationSystemRow = null;
        [MessageBodyMember]
        public Nullable<System.Boolean> DisplayEvaluationSystemRow
        {
            get { return this._displayEvaluationSystemRow; }
            set { this._displayEvaluationSystemRow = value; }
        }
        
        /// <summary>
        /// Backs ExtensionData, the slot IExtensibleDataObject provides for data that has no
        /// matching member; NonSerialized only affects formatters that honour that attribute.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
