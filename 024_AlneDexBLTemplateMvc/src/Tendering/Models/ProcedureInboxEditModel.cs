using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Core;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts.DocumentsDataContract;
using Fenlalio.ReferenceData.Mvc.Models.ArchiveReference;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace.ProcedureProfile.MetaModels;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Perspective;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// MVCModelBase which contains the fields which are mapped from the entity Inbox. 
    /// </summary>(Inbox)
    [Serializable]
    public class ProcedureInboxEditModel : Generated.ProcedureInboxEditModelGenerated
    {
        /// <summary>
        /// A dictionary of the labels for the phases for this procedure. <phase id, label> 
        /// </summary>
        Dictionary<long, StringValueWrapper> _phaseNameLabels;

        /// <summary>
        /// A dictionary of the labels for the phases descriptions for this procedure. <phase id, label> 
        /// </summary>
        Dictionary<long, StringValueWrapper> _phaseDescriptionLabels;

        /// <summary>
        /// A dictionary of the labels for the phases states for this procedure. <phase id, label> 
        /// </summary>
        Dictionary<long, StringValueWrapper> _phaseStateLabels;

        /// <summary>
        /// A dictionary to put the arguments from complaint modal 
        /// </summary>
        Dictionary<String, String> _changeReplyAssessmentArgs = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="initAction"></param>
        /// <param name="initPerspective"></param>
        public ProcedureInboxEditModel(ProcedureInboxEditInitActionEnum? initAction, ProcedureInboxEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }

        /// <summary>
        /// Built on first read together with the description and state labels; if any of the three
        /// caches is null, all three are rebuilt.
        /// </summary>
        public Dictionary<long, StringValueWrapper> PhaseNameLabels
        {
            get
            {
                if (_phaseNameLabels == null)
                    LoadPhaseLabels();
                return _phaseNameLabels;
            }
        }

        /// <summary>
        /// Shares one load with PhaseNameLabels, so a phase id found here is also found in the name
        /// and state dictionaries.
        /// </summary>
        public Dictionary<long, StringValueWrapper> PhaseDescriptionLabels
        {
            get
            {
                if (_phaseDescriptionLabels == null)
                    LoadPhaseLabels();
                return _phaseDescriptionLabels;
            }
        }

        /// <summary>
        /// A phase with no base state still has an entry here, holding a wrapper around null.
        /// </summary>
        public Dictionary<long, StringValueWrapper> PhaseStateLabels
        {
            get
            {
                if (_phaseStateLabels == null)
                    LoadPhaseLabels();
                return _phaseStateLabels;
            }
        }

        /// <summary>
        /// Plain holder for the complaint modal arguments; it stays null until a caller sets it.
        /// </summary>
        public Dictionary<string, string> ChangeReplyAssessmentArgs
        {
            get
            {
                return _changeReplyAssessmentArgs;
            }
            set
            {
                _changeReplyAssessmentArgs = value;
            }
        }

        /// <summary>
        /// Reads each opening phase label as '#'-separated parts and fills the three dictionaries
        /// under the phase id. Labels that are empty or have fewer than three parts are skipped, so
        /// they get no entry at all.
        /// </summary>
        private void LoadPhaseLabels()
        {
            
            _phaseNameLabels = new Dictionary<long, StringValueWrapper>();
            _phaseDescriptionLabels = new Dictionary<long, StringValueWrapper>();
            _phaseStateLabels = new Dictionary<long, StringValueWrapper>();
           // Runs again each time a cache is found null, and the dictionaries are replaced, never
           // merged.
           foreach (var item in this.OpeningPhases.Value)
           {
                if (!string.IsNullOrEmpty(item.Value.Label.Value))
                {
                    // Part 0 is not read. Part 1 is the translation key and part 2 is the fallback
                    // text used when the translation comes back empty.
                    string[] labelAux = item.Value.Label.Value.Split('#');
                    string labelName;
                    string labelDescription=null;
                    string labelState=null;
                         // Needs at least three parts, since indexes 1 and 2 are both read; "a#b"
                         // is skipped.
                         if (labelAux.Length > 2)
                        {
                            String titleValue = TranslatorManager.GetSentenceValue(labelAux[1], SentenceTypeDataContract.Screen);
                            titleValue = !string.IsNullOrEmpty(titleValue) ? titleValue : labelAux[2];
                            
                            // A colon splits the title into name and description. Only the first
                            // two parts are kept, so "Name:Desc:More" gives "Name" and "Desc".
                            if (titleValue.Contains(":"))
                            {
                                labelName = titleValue.Split(':')[0];
                                labelDescription = titleValue.Split(':')[1];
                            }
                            else
                            {
                                // With no colon the whole title is the name and the description
                                // stays null.
                                labelName = titleValue;
                            }

                             var stateValue = item.Value.BaseState.Value;
                             if (stateValue != null)
                            {
                                // The state key is built from the state's ToString, and the raw
                                // state text is the default when no translation exists.
                                labelState = new TranslatorValueWrapper  {ScreenCode= "Marketplace.Tendering.OpeningPhaseState." + stateValue.ToString(), ScopeCode = SentenceTypeDataContract.Controller, DefaultValue= new StringValueWrapper(stateValue.ToString())}.Value;
                            }

                            // Add throws if two opening phases share an id. Id.Value.Value assumes
                            // the id is set.
                            _phaseNameLabels.Add(item.Value.Id.Value.Value, new StringValueWrapper(labelName));
                            _phaseDescriptionLabels.Add(item.Value.Id.Value.Value, new StringValueWrapper(labelDescription));
                            _phaseStateLabels.Add(item.Value.Id.Value.Value, new StringValueWrapper(labelState));
                        }
                }
                
            }
            
            
           
        }
        
    }

    /// MVCModelValueNodeBase which contains the fields which are mapped from the entity Inbox. 
    /// </summary>(ProcedureInboxEditModelValueNode)
    [Serializable]
    public class ProcedureInboxEditModelValueNode : Generated.ProcedureInboxEditModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureInboxEditModelValueNode() : base()
        {
        }

        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureInboxEditModelValueNode(ProcedureInboxEditModel value) : base(value)
        {
        }
    }

    /// MVCInstanceModelBase which contains the fields which are mapped from the entity Inbox. 
    /// </summary>(ProcedureInboxEditModelCollection)
    [Serializable]
    public class ProcedureInboxEditModelCollection : Generated.ProcedureInboxEditModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureInboxEditModelCollection() : base()
        {
        }
    }

    /// MVCModelValueNodeCollectionBase which contains the fields which are mapped from the entity Inbox. 
    /// </summary>(ProcedureInboxEditModelValueNodeCollectionValueNode)
    [Serializable]
    public class ProcedureInboxEditModelValueNodeCollectionValueNode : Generated.ProcedureInboxEditModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public ProcedureInboxEditModelValueNodeCollectionValueNode() : base(){}
    }

    /// <summary>
    /// Validator for mvcInstanceModel ProcedureInboxEditModel
    /// </summary>
    [Serializable]
    public class ProcedureInboxEditModelValidator : Generated.ProcedureInboxEditModelValidatorGenerated
    {
        
    }
}
