/*
 * Converts question option data between the MVC view model and the service data contracts, in both
 * directions. Going out, a model becomes an update contract, copying only the fields the model
 * reports as set, and a tree node's children become a list contract. Coming in, read, create and
 * update contracts fill a model, setting each field's Value and OriginalValue to the same value.
 * The list overloads merge contracts into an existing node tree keyed by InternalUID: matching
 * nodes are updated in place and unknown ones are appended.
 */
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        #region " TransformToUpdate "


        /// <summary>
        /// Returns null for a null model. Each optional field is copied only when its wrapper is
        /// non-null and reports HasValue; any other field keeps the contract's default. The double
        /// .Value reads the inner value of the wrapper's Value after that check.
        /// </summary>
        public static QuestionOptionUpdateDataContract TransformToUpdate(QuestionOptionModel model)
        {
            QuestionOptionUpdateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new QuestionOptionUpdateDataContract();

                // InternalUID is copied without a HasValue test, so every contract built here
                // carries the option's identity.
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                // The multilingual collection is only created when the model's Value reports
                // HasValue; otherwise dataContract.Value keeps its default.
                if (model.Value != null && model.Value.HasValue)
                {
                    dataContract.Value = new MultiLanguageDataContractValueCollection<string>();
                    // Each language/text pair from GetAllValues becomes one contract entry, so a
                    // model holding two languages yields a collection of two.
                    foreach (var valueNode in model.Value.GetAllValues())
                    {
                        dataContract.Value.Add(new MultiLanguageDataContractValue<string>
                        {
                            Language = valueNode.Language,
                            Value = valueNode.Value
                        });
                    }
                }
                // For example, a model whose Position wrapper has no value leaves
                // dataContract.Position at its default, not at zero from the model.
                if (model.Position != null && model.Position.HasValue)
                    dataContract.Position = model.Position.Value.Value;
                if (model.Selected != null && model.Selected.HasValue)
                    dataContract.Selected = model.Selected.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.QuestionOptionsId != null && model.QuestionOptionsId.HasValue)
                    dataContract.QuestionOptionsId = model.QuestionOptionsId.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dataContract;
        }
  

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Children are
        /// converted in order through the single-model overload, so a child whose Value is null
        /// adds a null item.
        /// </summary>
        public static CustomListDataContract<QuestionOptionUpdateDataContract> TransformToUpdate(NodeBase<QuestionOptionModelValueNode> models)
        {
            CustomListDataContract<QuestionOptionUpdateDataContract> dataContract = null;

            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<QuestionOptionUpdateDataContract>();
                dataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<QuestionOptionUpdateDataContract>();

                foreach (QuestionOptionModelValueNode model in models.ChildNodes)
                {
                    dataContract.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dataContract;
        }
        #endregion

 		/// <summary>
 		/// Fills a model from a read contract and returns it. A null contract returns the given
 		/// model untouched, which may itself be null; a null model is replaced by a new one. Every
 		/// scalar field is set and its OriginalValue mirrored from the new Value.
 		/// </summary>
 		public static QuestionOptionModel Transform(QuestionOptionModel model, QuestionOptionDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new QuestionOptionModel();
                }

                model.InternalUID = dc.InternalUID;
                
            
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
        
                // Only languages present in the contract are passed to SetValueFromCulture; this
                // loop does not touch texts for languages the contract omits.
                if (dc.Value != null)
                {
                    foreach (var item in dc.Value)
                    {
                        model.Value.SetValueFromCulture(item.Language, item.Value);
                    }
                }
        
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;
            
          
                model.Selected.Value = dc.Selected;
                model.Selected.OriginalValue = model.Selected.Value;
            
          
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            
                // QuestionOptionsId is only overwritten when the contract carries one, so an
                // existing model keeps its value when the contract has null.
                if(dc.QuestionOptionsId.HasValue)
			    {
			        model.QuestionOptionsId.Value = dc.QuestionOptionsId;
                    model.QuestionOptionsId.OriginalValue = model.QuestionOptionsId.Value;
			   }
        
          
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            

                // Audit data is copied through the shared helper; of the three model mappings,
                // only this one does so.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
  
        
            return model;
        }    

        /// <summary>
        /// Merges read contracts into a node tree and returns it. When dcs is null or empty the
        /// list is returned as given, possibly null, and HasMoreChildNodes is left unchanged.
        /// </summary>
        public static NodeBase<QuestionOptionModelValueNode> Transform(NodeBase<QuestionOptionModelValueNode> list, CustomListDataContract<QuestionOptionDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<QuestionOptionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index of existing models by InternalUID; ToDictionary throws if the tree already
                // holds two nodes with the same InternalUID.
                Dictionary<System.Guid, QuestionOptionModel> existingModelDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                QuestionOptionModel model;

                foreach (QuestionOptionDataContract dc in dcs.Items)
                {
                    if (!existingModelDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new QuestionOptionModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        // For example, dcs of A, B, A gives two nodes, and A holds the fields of
                        // the last A.
                        existingModelDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Existing models are updated in place, so their node keeps its position
                        // in the tree.
                        Transform(existingModelDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        


        #region " Create mappings "

        /// <summary>
        /// Same mapping as the read overload but from a create contract. No audit data is copied
        /// and VersionNumber is not set.
        /// </summary>
        public static QuestionOptionModel Transform(QuestionOptionModel model, QuestionOptionCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new QuestionOptionModel();
                }

                model.InternalUID = dc.InternalUID;
                
            
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
        
                if (dc.Value != null)
                {
                    foreach (var item in dc.Value)
                    {
                        model.Value.SetValueFromCulture(item.Language, item.Value);
                    }
                }
        
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;
            
          
                model.Selected.Value = dc.Selected;
                model.Selected.OriginalValue = model.Selected.Value;
            
          
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            
                // As with read contracts, a null QuestionOptionsId leaves the model's existing
                // value in place.
                if(dc.QuestionOptionsId.HasValue)
			    {
			        model.QuestionOptionsId.Value = dc.QuestionOptionsId;
                    model.QuestionOptionsId.OriginalValue = model.QuestionOptionsId.Value;
			   }
        
          
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            

            }
  
        
            return model;
        }    

        /// <summary>
        /// Same merge as the read-contract overload, driven by create contracts. Duplicate
        /// InternalUIDs in the batch collapse into one node, and an empty or null dcs returns the
        /// list unchanged.
        /// </summary>
        public static NodeBase<QuestionOptionModelValueNode> Transform(NodeBase<QuestionOptionModelValueNode> list, CustomListDataContract<QuestionOptionCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<QuestionOptionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, QuestionOptionModel> existingModelDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                QuestionOptionModel model;

                foreach (QuestionOptionCreateDataContract dc in dcs.Items)
                {
                    if (!existingModelDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new QuestionOptionModelValueNode(model));
                        existingModelDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModelDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region " Update mappings "

        /// <summary>
        /// Fills a model from an update contract, returning the model as given when dc is null. It
        /// mirrors the read mapping without audit data and is the only model mapping here that sets
        /// VersionNumber.
        /// </summary>
        public static QuestionOptionModel Transform(QuestionOptionModel model, QuestionOptionUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new QuestionOptionModel();
                }

                model.InternalUID = dc.InternalUID;
                
            
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
        
                // Only the languages listed in the contract are written through
                // SetValueFromCulture.
                if (dc.Value != null)
                {
                    foreach (var item in dc.Value)
                    {
                        model.Value.SetValueFromCulture(item.Language, item.Value);
                    }
                }
        
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;
            
          
                model.Selected.Value = dc.Selected;
                model.Selected.OriginalValue = model.Selected.Value;
            
          
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            
                if(dc.QuestionOptionsId.HasValue)
			    {
			        model.QuestionOptionsId.Value = dc.QuestionOptionsId;
                    model.QuestionOptionsId.OriginalValue = model.QuestionOptionsId.Value;
			   }
        
          
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            
          
                // VersionNumber is taken from the contract and mirrored into OriginalValue;
                // TransformToUpdate sends it back only when the model's wrapper reports HasValue.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            
            }
  
        
            return model;
        }    
        
        #endregion
    }
}
