/*
 * Declares the tree-model types for the opportunity work area model: a validator, a value node
 * that wraps one model, a collection node, and a collection of value nodes. Each comes as an
 * abstract base in the Generated namespace and a concrete subclass that only adds constructors.
 * The model is built from two optional enum values that go straight to its base. Validation never
 * rejects a model of this type. Every class is marked Serializable, which only helps if their base
 * classes can be serialized too.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
    /// <summary><br/>
    /// Home : <a href="/Tendering/Models/OpportunityWorkAreaModel.html">OpportunityWorkAreaModel</a><br/>
    /// Container : <a href="/Tendering/SubSystem.html">Tendering</a><br/>
    /// </summary>
    [Serializable]
    public abstract class OpportunityWorkAreaModelValidatorGenerated : NodeValidator<OpportunityWorkAreaModel> {
        /// <summary>
        /// Returns true without reading the node, so every node passes, even a null one. Any real
        /// checks have to be added by overriding this method in a subclass.
        /// </summary>
        protected override bool OnValidate(OpportunityWorkAreaModel node) {
            bool result = true; // returnStatement
			return result;
        }
    }

    /// <summary><br/>
    /// Home : <a href="/Tendering/Models/OpportunityWorkAreaModel.html">OpportunityWorkAreaModel</a><br/>
    /// Container : <a href="/Tendering/SubSystem.html">Tendering</a><br/>
    /// </summary>
    [Serializable]
    public abstract class OpportunityWorkAreaModelValueNodeGenerated : MVCModelValueNodeBase<OpportunityWorkAreaModel> {
        /// <summary>
        /// Leaves the wrapped value at whatever the base class sets by default.
        /// </summary>
        public OpportunityWorkAreaModelValueNodeGenerated() {
        }
        /// <summary>
        /// Hands the model to the base class, which holds it as this node's value.
        /// </summary>
        public OpportunityWorkAreaModelValueNodeGenerated(OpportunityWorkAreaModel value) : base(value) {
        }
    }

    /// <summary><br/>
    /// Home : <a href="/Tendering/Models/OpportunityWorkAreaModel.html">OpportunityWorkAreaModel</a><br/>
    /// Container : <a href="/Tendering/SubSystem.html">Tendering</a><br/>
    /// </summary>
    [Serializable]
    public abstract class OpportunityWorkAreaModelCollectionGenerated : NodeBase<OpportunityWorkAreaModel> {
    }

    /// <summary><br/>
    /// Home : <a href="/Tendering/Models/OpportunityWorkAreaModel.html">OpportunityWorkAreaModel</a><br/>
    /// Container : <a href="/Tendering/SubSystem.html">Tendering</a><br/>
    /// </summary>
    [Serializable]
    public abstract class OpportunityWorkAreaModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OpportunityWorkAreaModelValueNode, OpportunityWorkAreaModel> {
    }
}
namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
    /// <summary>
    /// Both constructor arguments are nullable. A null reaches the base unchanged and means no
    /// initial action or perspective was given.
    /// </summary>
    [Serializable]
    public class OpportunityWorkAreaModel : Generated.OpportunityWorkAreaModelGenerated {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OpportunityWorkAreaModel" /> class.
        /// </summary>
		/// <param name="initAction">The <see cref="_">Value</see> value to apply when this instance is created</param>
		/// <param name="initPerspective">The <see cref="_">Value</see> value to apply when this instance is created</param>
        public OpportunityWorkAreaModel(OpportunityWorkAreaInitActionEnum? initAction, 
                OpportunityWorkAreaPerspectiveEnum? initPerspective) : 
                base(initAction, initPerspective) {
        }
    }

    [Serializable]
    public class OpportunityWorkAreaModelValueNode : Generated.OpportunityWorkAreaModelValueNodeGenerated {
        /// <summary>
        /// Both constructors only forward to the matching base constructors and add nothing of
        /// their own.
        /// </summary>
        public OpportunityWorkAreaModelValueNode() { }
        public OpportunityWorkAreaModelValueNode(OpportunityWorkAreaModel value) : base(value) { }
    }

    [Serializable]
    public class OpportunityWorkAreaModelCollection 
            : Generated.OpportunityWorkAreaModelCollectionGenerated {
        /// <summary>
        /// Has only a parameterless constructor, so its items have to be added after it is created.
        /// </summary>
        public OpportunityWorkAreaModelCollection() { }
    }

    [Serializable]
    public class OpportunityWorkAreaModelValueNodeCollectionValueNode : Generated.OpportunityWorkAreaModelValueNodeCollectionValueNodeGenerated {
        /// <summary>
        /// Has only a parameterless constructor, so its value nodes are supplied after
        /// construction.
        /// </summary>
        public OpportunityWorkAreaModelValueNodeCollectionValueNode() {}
    }

    [Serializable]
    public class OpportunityWorkAreaModelValidator
            : Generated.OpportunityWorkAreaModelValidatorGenerated   {
        /// <summary>
        /// Adds no rules of its own, so validation passes every node through the inherited
        /// OnValidate.
        /// </summary>
        public OpportunityWorkAreaModelValidator() { }
    }
}
