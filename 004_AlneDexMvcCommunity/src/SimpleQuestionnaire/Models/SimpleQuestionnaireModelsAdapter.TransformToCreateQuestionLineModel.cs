#region Imports
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
#endregion

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	public static partial class SimpleQuestionnaireModelsAdapter
	{
		#region TransformToCreate

		public static AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCreateDataContract TransformToCreate(QuestionLineModel model)
        {
            // Returns null when the model is null, so callers must handle a missing data contract.
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCreateDataContract dataContract = null;

            if (model != null)
            {
            dataContract = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCreateDataContract();

            // fill model internal UID
            if(model != null)
            dataContract.InternalUID = model.InternalUID;

			// [cst Text, one language based on model ID]
			// multi language value
			// translation strings must be added in the culture line
			if(model.Text != null && model.Text.HasValue)
			{
			// A new collection is created only when the model text has a value; otherwise the data
			// contract's Text is left at its default.
			dataContract.Text = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
			foreach(LocalizedStringValueNode childNode in model.Text.GetAllValues())
			{
			dataContract.Text.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>() { Language = childNode.Language, Value = childNode.Value });
			}
			}
			// [cen]
			// [cst Position, one language based on model ID]
			// simple model value
			if(model.Position != null && model.Position.HasValue)
			{
			// Fields without a value on the model are skipped, leaving the data contract's default
			// for that field rather than sending an explicit value.
			dataContract.Position = model.Position.Value.Value;                        
			}
			// [cen]
			// [cst Id, one language based on model ID]
			// simple model value
			if(model.Id != null && model.Id.HasValue)
			{
			dataContract.Id = model.Id.Value.Value;                        
			}
			// [cen]
			// [cst UniqueIdentifier, one language based on model ID]
			// simple model value
			if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
			{
			dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;                        
			}
			// [cen]
			// [cst QuestionLinesId, one language based on model ID]
			// simple model value
			if(model.QuestionLinesId != null && model.QuestionLinesId.HasValue)
			{
			dataContract.QuestionLinesId = model.QuestionLinesId.Value;                        
			}
			// [cen]
			// [cst DefaultLanguage, one language based on model ID]
			// simple model value
			if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
			{
			dataContract.DefaultLanguage = model.DefaultLanguage.Value;                        
			}
			// [cen]
            }

            return dataContract;
        }

        /// <summary>
        /// Converts every child node of the tree into a create data contract, in child order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCreateDataContract> TransformToCreate(NodeBase<QuestionLineModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCreateDataContract> dataContracts = null;

            // Returns null, not an empty list, when there are no models or no child nodes.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCreateDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCreateDataContract>();
                foreach (QuestionLineModelValueNode modelValueNode in models.ChildNodes)
                {
                    // A child whose value is null adds a null entry, because the single-model
                    // overload returns null for a null model.
                    dataContracts.Items.Add(TransformToCreate(modelValueNode.Value));
                }
            }

            return dataContracts;
        }
		#endregion /TransformToCreate
		#region Transform

		/// <summary>
		/// Fills the model from a read data contract and returns it; a new model is created when
		/// none is passed. When the data contract is null, the model comes back unchanged, or null
		/// if none was passed.
		/// </summary>
		public static QuestionLineModel Transform(QuestionLineModel model, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new QuestionLineModel();                   
                }
                // receive model internal UID
			model.InternalUID  = dc.InternalUID;
			// [cst Id, one language based on model ID]
			// simple model value
			model.Id.Value = dc.Id;
			// Setting OriginalValue to the value just received marks the field as unchanged, so
			// only edits made after loading differ from what the service holds.
			model.Id.OriginalValue = model.Id.Value;
					
			// [cen]
			// [cst Text, one language based on model ID]
			// multi language entity property type
			
			// translation strings must be added in the culture line
			if (dc.Text != null)
			{
			    // Translations are merged by language: languages in the incoming data overwrite
			    // the model's value for that culture, and languages absent from it keep whatever
			    // the model already had.
			    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> translationDataContract in dc.Text)
			    {
			        model.Text.SetValueFromCulture(translationDataContract.Language, translationDataContract.Value);
			    }
			}
			// [cen]
			// [cst Position, one language based on model ID]
			// simple model value
			model.Position.Value = dc.Position;
			model.Position.OriginalValue = model.Position.Value;
					
			// [cen]
			// [cst UniqueIdentifier, one language based on model ID]
			// simple model value
			model.UniqueIdentifier.Value = dc.UniqueIdentifier;
			model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
					
			// [cen]
			// [cst QuestionLinesId, one language based on model ID]
			// simple model value
			if(dc.QuestionLinesId.HasValue)
			{
			model.QuestionLinesId.Value = dc.QuestionLinesId;
			model.QuestionLinesId.OriginalValue = model.QuestionLinesId.Value;
			}
			// [cen]
			// [cst DefaultLanguage, one language based on model ID]
			// simple model value
			model.DefaultLanguage.Value = dc.DefaultLanguage;
			model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
					
			// [cen]

            // [cin]
            Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
			// [cout]
            }

            return model;
        }

        /// <summary>
        /// Merges a page of read data contracts into the tree by InternalUID. Nodes whose
        /// InternalUID is not in the batch are kept, not removed.
        /// </summary>
        public static NodeBase<QuestionLineModelValueNode> Transform(NodeBase<QuestionLineModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineDataContract> dcs)
        {
            // A null or empty batch leaves the list untouched and returns it as given, which may
            // be null; the paging flag is not reset in that case.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<QuestionLineModelValueNode>();
                }

                // The paging flag is taken from the incoming batch even when every item only
                // updates an existing node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keys are InternalUID, so the existing list must not hold two nodes with the same
                // InternalUID; ToDictionary throws on a duplicate key before any item is merged.
                var currentModelsDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                QuestionLineModel newModel = null;
                foreach (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineDataContract dc in dcs.Items)
                {
                    if (!currentModelsDic.ContainsKey(dc.InternalUID))
                    {
                        // Items not yet in the list are built from scratch and appended in the
                        // order they arrive; items already present are updated in place, so their
                        // position in the list stays the same.
                        newModel = Transform(null, dc);
                        list.AddChildNode(new QuestionLineModelValueNode(newModel));
                        // Registering the new model lets a later item in the same batch with the
                        // same InternalUID update this node instead of adding a second one.
                        currentModelsDic.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // overload existing values with new values, so we update a list
                        Transform(currentModelsDic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		#endregion /Transform

		#region TransformToUpdate
		/// <summary>
		/// Fills the model from an update data contract in the same way as the read overload,
		/// adding the version number and leaving out audit data.
		/// </summary>
		public static QuestionLineModel Transform(QuestionLineModel model, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new QuestionLineModel();                   
                }
                // receive model internal UID
			model.InternalUID  = dc.InternalUID;
			// [cst Id, one language based on model ID]
			// simple model value
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;
					
			// [cen]
			// [cst Text, one language based on model ID]
			// multi language entity property type
			
			// translation strings must be added in the culture line
			if (dc.Text != null)
			{
			    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> translationDataContract in dc.Text)
			    {
			        model.Text.SetValueFromCulture(translationDataContract.Language, translationDataContract.Value);
			    }
			}
			// [cen]
			// [cst Position, one language based on model ID]
			// simple model value
			model.Position.Value = dc.Position;
			model.Position.OriginalValue = model.Position.Value;
					
			// [cen]
			// [cst UniqueIdentifier, one language based on model ID]
			// simple model value
			model.UniqueIdentifier.Value = dc.UniqueIdentifier;
			model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
					
			// [cen]
			// [cst QuestionLinesId, one language based on model ID]
			// simple model value
			if(dc.QuestionLinesId.HasValue)
			{
			model.QuestionLinesId.Value = dc.QuestionLinesId;
			model.QuestionLinesId.OriginalValue = model.QuestionLinesId.Value;
			}
			// [cen]
			// [cst DefaultLanguage, one language based on model ID]
			// simple model value
			model.DefaultLanguage.Value = dc.DefaultLanguage;
			model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
					
			// [cen]
			// [cst VersionNumber, one language based on model ID]
			// simple model value
			model.VersionNumber.Value = dc.VersionNumber;
			model.VersionNumber.OriginalValue = model.VersionNumber.Value;
					
			// [cen]
            }

            return model;
        }

        /// <summary>
        /// Merges update data contracts into the tree by InternalUID, with the same rules for
        /// duplicates and missing items as the read overload.
        /// </summary>
        public static NodeBase<QuestionLineModelValueNode> Transform(NodeBase<QuestionLineModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<QuestionLineModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var currentModelsDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                QuestionLineModel newModel = null;
                foreach (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineUpdateDataContract dc in dcs.Items)
                {
                    if (!currentModelsDic.ContainsKey(dc.InternalUID))
                    {
                        newModel = Transform(null, dc);
                        list.AddChildNode(new QuestionLineModelValueNode(newModel));
                        currentModelsDic.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // overload existing values with new values, so we update a list
                        Transform(currentModelsDic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		#endregion /TransformToUpdate

		#region Transform
		/// <summary>
		/// Fills the model from a create data contract. Neither the version number nor audit data
		/// is set here, so those fields keep their previous values on an existing model.
		/// </summary>
		public static QuestionLineModel Transform(QuestionLineModel model, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new QuestionLineModel();                   
                }
                // receive model internal UID
			model.InternalUID  = dc.InternalUID;
			// [cst Id, one language based on model ID]
			// simple model value
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;
					
			// [cen]
			// [cst Text, one language based on model ID]
			// multi language entity property type
			
			// translation strings must be added in the culture line
			if (dc.Text != null)
			{
			    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> translationDataContract in dc.Text)
			    {
			        model.Text.SetValueFromCulture(translationDataContract.Language, translationDataContract.Value);
			    }
			}
			// [cen]
			// [cst Position, one language based on model ID]
			// simple model value
			model.Position.Value = dc.Position;
			model.Position.OriginalValue = model.Position.Value;
					
			// [cen]
			// [cst UniqueIdentifier, one language based on model ID]
			// simple model value
			model.UniqueIdentifier.Value = dc.UniqueIdentifier;
			model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
					
			// [cen]
			// [cst QuestionLinesId, one language based on model ID]
			// simple model value
			if(dc.QuestionLinesId.HasValue)
			{
			model.QuestionLinesId.Value = dc.QuestionLinesId;
			model.QuestionLinesId.OriginalValue = model.QuestionLinesId.Value;
			}
			// [cen]
			// [cst DefaultLanguage, one language based on model ID]
			// simple model value
			model.DefaultLanguage.Value = dc.DefaultLanguage;
			model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
					
			// [cen]
            }

            return model;
        }

        /// <summary>
        /// Merges create data contracts into the tree by InternalUID. The create data contract's
        /// InternalUID comes from the model's InternalUID, so the result can be matched back to the
        /// node it came from.
        /// </summary>
        public static NodeBase<QuestionLineModelValueNode> Transform(NodeBase<QuestionLineModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<QuestionLineModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var currentModelsDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                QuestionLineModel newModel = null;
                foreach (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionLineCreateDataContract dc in dcs.Items)
                {
                    if (!currentModelsDic.ContainsKey(dc.InternalUID))
                    {
                        newModel = Transform(null, dc);
                        list.AddChildNode(new QuestionLineModelValueNode(newModel));
                        currentModelsDic.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // overload existing values with new values, so we update a list
                        Transform(currentModelsDic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		#endregion /Transform
	}
}
