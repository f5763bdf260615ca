/*
 * Declares abstract base types for the validator, the single value node and the two collection
 * nodes of AnnualPurchasingPlanManagementPublicModel. It then declares the concrete classes that
 * derive from them. The concrete model takes a nullable init action and a nullable perspective and
 * forwards both unchanged to its generated base. Every other concrete class only forwards its
 * constructors, so any behaviour comes from the generated bases and the library types they extend.
 * Each class is marked Serializable.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.App.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using MetadataProcessor;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
[Serializable]
public abstract class AnnualPurchasingPlanManagementPublicModelValidatorGenerated : NodeValidator<AnnualPurchasingPlanManagementPublicModel>
{
    /// <summary>
    /// No rule is checked here: result starts true and nothing changes it, so every node passes
    /// validation. A subclass that needs real checks must override this method.
    /// </summary>
    protected override bool OnValidate(AnnualPurchasingPlanManagementPublicModel node)
    {
        var result = true;
        return result;
    }
}

[Serializable]
public abstract class AnnualPurchasingPlanManagementPublicModelValueNodeGenerated : MVCModelValueNodeBase<AnnualPurchasingPlanManagementPublicModel>
{
    /// <summary>
    /// The parameterless constructor leaves the choice of initial value to the base value node.
    /// </summary>
    public AnnualPurchasingPlanManagementPublicModelValueNodeGenerated() : base() {}
    /// <summary>
    /// Hands the given model to the base value node to hold.
    /// </summary>
    public AnnualPurchasingPlanManagementPublicModelValueNodeGenerated(AnnualPurchasingPlanManagementPublicModel value) : base(value) {}
}

/// <summary>
/// Adds nothing to its NodeBase parent; it exists so the concrete collection class below has a
/// generated base to extend.
/// </summary>
[Serializable]
public abstract class AnnualPurchasingPlanManagementPublicModelCollectionGenerated : NodeBase<AnnualPurchasingPlanManagementPublicModel>
{
}

/// <summary>
/// Takes both the value node class and the model class as type arguments, so the base can work with
/// wrapped nodes and the models they hold.
/// </summary>
[Serializable]
public abstract class AnnualPurchasingPlanManagementPublicModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AnnualPurchasingPlanManagementPublicModelValueNode, AnnualPurchasingPlanManagementPublicModel>
{
}

}//namespace

namespace AlneDex.Mvc.Community.App.Models
{

[Serializable]
public class AnnualPurchasingPlanManagementPublicModel : AnnualPurchasingPlanManagementPublicModelGenerated
{
/// <summary>
/// Both arguments may be null and are passed through as given; this class adds no state of its own.
/// </summary>
public AnnualPurchasingPlanManagementPublicModel(AnnualPurchasingPlanManagementPublicInitActionEnum? initAction, AnnualPurchasingPlanManagementPublicPerspectiveEnum? initPerspective) : base(initAction, initPerspective) {}
}

[Serializable]
public class AnnualPurchasingPlanManagementPublicModelValueNode : AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanManagementPublicModelValueNodeGenerated
{public AnnualPurchasingPlanManagementPublicModelValueNode() : base() {}  public AnnualPurchasingPlanManagementPublicModelValueNode(AnnualPurchasingPlanManagementPublicModel value) : base(value) {}}

[Serializable]
public class AnnualPurchasingPlanManagementPublicModelCollection : AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanManagementPublicModelCollectionGenerated
{public AnnualPurchasingPlanManagementPublicModelCollection() : base() {}}

[Serializable]
public class AnnualPurchasingPlanManagementPublicModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanManagementPublicModelValueNodeCollectionValueNodeGenerated
{public AnnualPurchasingPlanManagementPublicModelValueNodeCollectionValueNode() : base() {}}

/// <summary>
/// The concrete validator inherits the check from its generated base, which accepts every node.
/// </summary>
[Serializable]
public class AnnualPurchasingPlanManagementPublicModelValidator : AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanManagementPublicModelValidatorGenerated
{public AnnualPurchasingPlanManagementPublicModelValidator() : base() {}}

}//namespace
