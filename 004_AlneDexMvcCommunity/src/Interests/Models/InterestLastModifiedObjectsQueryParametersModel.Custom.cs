/*
 * Completes the parameters collection value node and the validator as concrete classes with empty
 * bodies. They inherit generated behavior unchanged, including a validator that accepts every
 * node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Interests.Models.Generated;

namespace AlneDex.Mvc.Community.Interests.Models
{
    [Serializable]
    public class InterestLastModifiedObjectsQueryParametersModelValueNodeCollectionValueNode : InterestLastModifiedObjectsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {

    }

    [Serializable]
    public class InterestLastModifiedObjectsQueryParametersModelValidator : InterestLastModifiedObjectsQueryParametersModelValidatorGenerated
    {
    }
}
