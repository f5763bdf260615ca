// Stand-in for the product's own code: an evaluation matrix of an evaluation system (part 001's evaluation system edit model holds it;
// the matrix edit screen edits its name and evaluation system and stores it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationMatrixModel : MVCEntityModelBase
    {
        public EvaluationMatrixModel()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(EvaluationSystemEvaluationMatrixId = new Int64ValueNode());
            AddChildNode(Items = new EvaluationMatrixItemModelValueNodeCollectionValueNode());
            AddChildNode(Scales = new RelativeEvaluationScaleModelValueNodeCollectionValueNode());
            AddChildNode(UseTheSameScoring4AllItems = new BooleanValueNode());
            AddChildNode(TotalValueType = new EvaluationMatrixTotalValueTypeValueNode());
        }

        public StringValueNode Name { get; set; }

        // The evaluation system the matrix belongs to.
        public Int64ValueNode EvaluationSystemEvaluationMatrixId { get; set; }

        // The question's items (or options) the matrix weights, each scored by one of its scales (part 024's question evaluation
        // configuration); with the same scoring for all items, one scale serves them all.
        public EvaluationMatrixItemModelValueNodeCollectionValueNode Items { get; set; }
        public RelativeEvaluationScaleModelValueNodeCollectionValueNode Scales { get; set; }
        public BooleanValueNode UseTheSameScoring4AllItems { get; set; }
        public EvaluationMatrixTotalValueTypeValueNode TotalValueType { get; set; }

        // Stores the matrix through the tendering support service; the matrix takes the id the service answers.
        public void Persist()
        {
            using (var client = new TenderingSupportServiceClient())
            {
                var response = client.EvaluationMatrixSave(new EvaluationMatrixSaveRequestMessage(UserContext.CurrentUserContext) { EvaluationMatrix = this.Transform() });
                if (response.Id.HasValue)
                    Id.Value = response.Id;
            }
        }
    }
}
