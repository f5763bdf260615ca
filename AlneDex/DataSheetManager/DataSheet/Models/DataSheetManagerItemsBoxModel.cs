// Plain stand-in of the missing data sheet manager's items box (the questionnaire engine's box of questions, templates and recycled
// items beside a questionnaire, which no part holds): the model an including screen fills through its include's model creator (the
// items it offers, the questionnaire it feeds, the sheet, its division and document).
namespace AlneDex.DataSheetManager.DataSheet.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.DataSheet.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Marked Serializable so the model, with the child nodes it registers, can go through .NET
    /// serialization; DataSheetManagerItemsBoxController keeps an instance under its ModelKey
    /// between requests.
    /// </summary>
    [Serializable]
    public class DataSheetManagerItemsBoxModel : MVCEntityModelBase
    {
        /// <summary>
        /// Parameterless, as the controller's CreateModel builds it; every property gets a fresh
        /// node here, so none is null after construction.
        /// </summary>
        public DataSheetManagerItemsBoxModel()
        {
            // Each property is assigned inside its AddChildNode call, so the property and the
            // registered child are the same instance; the auto-property setters do not call
            // AddChildNode, so setting a property later does not register the new node.
            AddChildNode(DeniedQuestionsNames = new StringValueNodeCollection());
            AddChildNode(QuestionItems = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.PimRegistryModelValueNodeCollectionValueNode());
            AddChildNode(TemplateItems = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.GetAvailableTemplateItemsByOwnerQueryResultSetModelValueNodeCollectionValueNode());
            AddChildNode(RecycleBinItems = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNodeCollectionValueNode());
            // Holds the questionnaire model's key, while
            // DataSheetManagerModel.DataSheetManagerItemBoxModelKey holds this box's key, so each
            // of the two cached models can name the other.
            AddChildNode(DataSheetManagerModelKey = new StringValueNode());
            AddChildNode(ItemBoxVisible = new BooleanValueNode());
            // From here down to AmendmentUniqueIdentifier, every node except DataSheetId,
            // DataSheetIdentifier and DataContainerId has the same name and node type as a member
            // of DataSheetManagerModel.
            AddChildNode(DataSheetQuestionsAvailabilityMode = new DataSheetQuestionsAvailabilityModeValueNode());
            AddChildNode(ProcedureProfileInstanceCode = new StringValueNode());
            AddChildNode(BusinessItemConfigurationName = new StringValueNode());
            AddChildNode(DefaultPriceListScreenConfigurationName = new StringValueNode());
            AddChildNode(ProfileDocUniqueName = new StringValueNode());
            AddChildNode(DataSheetType = new DataSheetTypeValueNode());
            // The sheet is carried both as a numeric id and as a string identifier; they are
            // separate nodes, and nothing in this class keeps them in step.
            AddChildNode(DataSheetId = new Int64ValueNode());
            AddChildNode(DataSheetIdentifier = new StringValueNode());
            AddChildNode(DataContainerId = new Int64ValueNode());
            AddChildNode(DocumentType = new DataSheetDocumentTypeValueNode());
            AddChildNode(AmendmentUniqueIdentifier = new StringValueNode());
        }

        public StringValueNodeCollection DeniedQuestionsNames { get; set; }
        public AlneDex.Mvc.Marketplace.TenderingSupport.Models.PimRegistryModelValueNodeCollectionValueNode QuestionItems { get; set; }
        public AlneDex.Mvc.Marketplace.TenderingSupport.Models.GetAvailableTemplateItemsByOwnerQueryResultSetModelValueNodeCollectionValueNode TemplateItems { get; set; }
        public AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNodeCollectionValueNode RecycleBinItems { get; set; }
        // The key of the questionnaire (data sheet manager) model the box's items go to.
        public StringValueNode DataSheetManagerModelKey { get; set; }
        public BooleanValueNode ItemBoxVisible { get; set; }
        public DataSheetQuestionsAvailabilityModeValueNode DataSheetQuestionsAvailabilityMode { get; set; }
        public StringValueNode ProcedureProfileInstanceCode { get; set; }
        public StringValueNode BusinessItemConfigurationName { get; set; }
        public StringValueNode DefaultPriceListScreenConfigurationName { get; set; }
        public StringValueNode ProfileDocUniqueName { get; set; }
        public DataSheetTypeValueNode DataSheetType { get; set; }
        public Int64ValueNode DataSheetId { get; set; }
        public StringValueNode DataSheetIdentifier { get; set; }
        public Int64ValueNode DataContainerId { get; set; }
        public DataSheetDocumentTypeValueNode DocumentType { get; set; }
        public StringValueNode AmendmentUniqueIdentifier { get; set; }
    }
}
