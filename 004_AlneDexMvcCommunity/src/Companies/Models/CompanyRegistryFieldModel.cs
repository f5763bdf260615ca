/*
 * Adds a computed flag to the generated company registry field model that tells whether a field is
 * mandatory by system rule, based only on its known field type. The other classes are empty
 * concrete subclasses over generated bases for the value node, collection, collection value node
 * and validator, so the generic tree model bases have concrete types to bind to.
 */
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [System.SerializableAttribute()]
    public class CompanyRegistryFieldModel : CompanyRegistryFieldModelGenerated
    {
        /// <summary>
        /// This is computed on every read, not stored. Each read builds a new node, so setting
        /// Value on the returned node changes nothing on the model, and two reads give different
        /// node instances.
        /// </summary>
        public override BooleanValueNode IsSystemMandatory
        {
            get
            {
                BooleanValueNode retVal = new BooleanValueNode();
                // A field is mandatory only when KnownFieldType is non-null, holds a value, and is
                // one of six types: ShortName, FullName, Phone, Email, Address or LegalPerson. For
                // example, a field whose known type is Email gives true, while a null
                // KnownFieldType node or one without a value gives false.
                if (KnownFieldType != null && KnownFieldType.Value.HasValue && (KnownFieldType.Value.Value == CompanyRegistryKnownFieldDataContract.ShortName || KnownFieldType.Value.Value == CompanyRegistryKnownFieldDataContract.FullName || KnownFieldType.Value.Value == CompanyRegistryKnownFieldDataContract.Phone || KnownFieldType.Value.Value == CompanyRegistryKnownFieldDataContract.Email || KnownFieldType.Value.Value == CompanyRegistryKnownFieldDataContract.Address || KnownFieldType.Value.Value == CompanyRegistryKnownFieldDataContract.LegalPerson))
                {
                    retVal.Value = true;
                    return retVal;
                }

                // Any other known type, including a type added later, falls through to false
                // unless it is added to the list above.
                retVal.Value = false;
                return retVal;
            }
        }
   }

    [System.SerializableAttribute()]
    public class CompanyRegistryFieldModelValueNode : CompanyRegistryFieldModelValueNodeGenerated
    {
        public
        CompanyRegistryFieldModelValueNode() : base()
        {
        }

        public
        CompanyRegistryFieldModelValueNode(CompanyRegistryFieldModel value) : base(value)
        {
        }
    }

    [System.SerializableAttribute()]
    public class CompanyRegistryFieldModelCollection : CompanyRegistryFieldModelCollectionGenerated
    {
        public
        CompanyRegistryFieldModelCollection()
        {
        }
    }

    [System.SerializableAttribute()]
    public class CompanyRegistryFieldModelValueNodeCollectionValueNode : CompanyRegistryFieldModelValueNodeCollectionValueNodeGenerated
    {
        public
        CompanyRegistryFieldModelValueNodeCollectionValueNode()
        {
        }
    }

    [System.SerializableAttribute()]
    public class CompanyRegistryFieldModelValidator : CompanyRegistryFieldModelValidatorGenerated
    {
        public
        CompanyRegistryFieldModelValidator()
        {
        }
    }
}
