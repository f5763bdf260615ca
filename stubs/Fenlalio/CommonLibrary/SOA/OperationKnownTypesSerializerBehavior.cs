// Part of the framework stand-in's WCF plumbing (no type of the maker's): Mono's WCF drops an operation's known types (the contract's
// and the operation's ServiceKnownType) for every synchronous operation: its message formatter fills its list of known types only for
// an asynchronous one, so a member typed as an interface or a base (the support data edit's ISupportDataDataContract) fails on both
// sides with "Type ... is not expected". This serializer behavior, put in place of WCF's own on each operation of a contract, gives
// the operation's known types to the serializers it makes, as WCF on .NET does. The client base and the service host both use it.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.Xml;

    /// <summary>WCF's data contract serializer behavior of an operation, whose serializers know the operation's known types.</summary>
    public class OperationKnownTypesSerializerBehavior : DataContractSerializerOperationBehavior
    {
        private readonly OperationDescription operation;

        private OperationKnownTypesSerializerBehavior(OperationDescription operation, DataContractSerializerOperationBehavior given)
            : base(operation, given == null ? new DataContractFormatAttribute() : given.DataContractFormatAttribute)
        {
            this.operation = operation;
            if (given == null)
                return;
            this.MaxItemsInObjectGraph = given.MaxItemsInObjectGraph;
            this.IgnoreExtensionDataObject = given.IgnoreExtensionDataObject;
            this.DataContractSurrogate = given.DataContractSurrogate;
            this.DataContractResolver = given.DataContractResolver;
        }

        /// <summary>Puts the behavior in place of WCF's own on each operation of the contract that has known types.</summary>
        public static void ApplyTo(ContractDescription contract)
        {
            foreach (OperationDescription operation in contract.Operations)
            {
                // (An operation in the XML serializer's format, or one without known types, keeps its own.)
                var given = operation.Behaviors.Find<DataContractSerializerOperationBehavior>();
                if (given is OperationKnownTypesSerializerBehavior || operation.KnownTypes.Count == 0
                    || operation.Behaviors.Find<XmlSerializerOperationBehavior>() != null)
                    continue;
                // Without a behavior of its own, WCF's formatter makes plain serializers; with this one, it asks it for them.
                if (given != null)
                    operation.Behaviors.Remove(given);
                operation.Behaviors.Add(new OperationKnownTypesSerializerBehavior(operation, given));
            }
        }

        public override XmlObjectSerializer CreateSerializer(Type type, string name, string ns, IList<Type> knownTypes)
        {
            return base.CreateSerializer(type, name, ns, this.With(knownTypes));
        }

        public override XmlObjectSerializer CreateSerializer(Type type, XmlDictionaryString name, XmlDictionaryString ns, IList<Type> knownTypes)
        {
            return base.CreateSerializer(type, name, ns, this.With(knownTypes));
        }

        private IList<Type> With(IList<Type> knownTypes)
        {
            return (knownTypes ?? new Type[0]).Union(this.operation.KnownTypes).ToList();
        }
    }
}
