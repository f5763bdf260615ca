/*
 * Generated bases for the country entry of an administrative document template: a model with four
 * string fields and one Int64 field, each held as a value node, plus a validator, a wrapping value
 * node and two collection bases. The model constructor creates every node, passes each to
 * AddChildNode and attaches the concrete validator, so no field is null after construction.
 * IsDirty combines the base flag with all five node flags. Clone builds a fresh concrete model,
 * copies node values across and can give the copy a new identity.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    namespace Generated
    {
        /// <summary>
        /// AdministrativeDocumentTemplateCountryModel - GENERATED CLASS - DO NOT CHANGE!
        /// </summary>
        [Serializable()]
        public abstract class AdministrativeDocumentTemplateCountryModelGenerated : MVCEntityModelBase
        {

            //Value nodes

            private StringValueNode _countryDescription;
            /// <summary>
            /// The setter is protected, so only the constructor and subclasses can swap the node;
            /// other code changes the data through the node's Value.
            /// </summary>
            public virtual StringValueNode CountryDescription
            {
               get
               {
                   return _countryDescription;
               }
               protected set
               {
                   _countryDescription = value;
               }
            }
            private StringValueNode _countryCode;
            public virtual StringValueNode CountryCode
            {
               get
               {
                   return _countryCode;
               }
               protected set
               {
                   _countryCode = value;
               }
            }
            private StringValueNode _countryVersion;
            public virtual StringValueNode CountryVersion
            {
               get
               {
                   return _countryVersion;
               }
               protected set
               {
                   _countryVersion = value;
               }
            }
            private StringValueNode _countryNorm;
            public virtual StringValueNode CountryNorm
            {
               get
               {
                   return _countryNorm;
               }
               protected set
               {
                   _countryNorm = value;
               }
            }
            /// <summary>
            /// Clone copies this value unchanged even when markAsNew gives the copy a new Id, so
            /// the copy keeps this value while its own Id changes.
            /// </summary>
            private Int64ValueNode _administrativeDocumentTemplateForeignCountriesId;
            public virtual Int64ValueNode AdministrativeDocumentTemplateForeignCountriesId
            {
               get
               {
                   return _administrativeDocumentTemplateForeignCountriesId;
               }
               protected set
               {
                   _administrativeDocumentTemplateForeignCountriesId = value;
               }
            }

            /// <summary>
            /// True when the base reports a change or any of the five field nodes does; the check
            /// stops at the first dirty one. Every field is dereferenced, so a subclass that sets
            /// one to null through a protected setter makes this getter throw
            /// NullReferenceException, and a newly added node must be added to this chain or its
            /// changes go unreported.
            /// </summary>
            public override bool IsDirty
            {
                get
                {
                    return base.IsDirty
                  || _countryDescription.IsDirty || _countryCode.IsDirty || _countryVersion.IsDirty || _countryNorm.IsDirty || _administrativeDocumentTemplateForeignCountriesId.IsDirty;
                }
            }

            public AdministrativeDocumentTemplateCountryModelGenerated()
            {
              // Each node is created and passed to AddChildNode before the next, so Clone and
              // IsDirty can rely on all five being present.
              CountryDescription = new StringValueNode();
              this.AddChildNode(CountryDescription);
              CountryCode = new StringValueNode();
              this.AddChildNode(CountryCode);
              CountryVersion = new StringValueNode();
              this.AddChildNode(CountryVersion);
              CountryNorm = new StringValueNode();
              this.AddChildNode(CountryNorm);
              AdministrativeDocumentTemplateForeignCountriesId = new Int64ValueNode();
              this.AddChildNode(AdministrativeDocumentTemplateForeignCountriesId);
              // Attached last, once every child node exists; the concrete validator adds no
              // members, so its check is the generated OnValidate.
              this.Validator = new AdministrativeDocumentTemplateCountryModelValidator();
            }

            /// <summary>
            /// The copy keeps the source's Id because markAsNew is passed as false.
            /// </summary>
            public override object Clone()
            {
              return Clone(false);
            }

            public virtual AdministrativeDocumentTemplateCountryModel Clone(bool markAsNew)
			{
				// Constructing the concrete model runs the generated constructor, so every target
				// node exists before its Value is assigned; only Value is copied, so the copy gets
				// its own node objects and its own validator.
				AdministrativeDocumentTemplateCountryModel returnObj = new AdministrativeDocumentTemplateCountryModel();
				returnObj.CountryDescription.Value = this.CountryDescription.Value;
				// Id comes from the base model; it is copied first and, when markAsNew is true,
				// overwritten below.
				returnObj.Id.Value = this.Id.Value;
				returnObj.CountryCode.Value = this.CountryCode.Value;
				returnObj.CountryVersion.Value = this.CountryVersion.Value;
				returnObj.CountryNorm.Value = this.CountryNorm.Value;
				returnObj.AdministrativeDocumentTemplateForeignCountriesId.Value = this.AdministrativeDocumentTemplateForeignCountriesId.Value;

				// Example: Clone(true) on a model with Id 42 yields a copy passed through MarkNew
				// whose Id is replaced with the result of GenerateRandomId, while CountryCode and
				// the other values match the source.
				if(markAsNew)
				{
				  returnObj.MarkNew();
				  // Set new id with reasonable assuarance that there will be no collision

				  returnObj.Id = GenerateRandomId(); 
				}
				return returnObj;
			}

        }
        /// <summary>
        /// AdministrativeDocumentTemplateCountryModel - GENERATED CLASS - DO NOT CHANGE!
        /// </summary>
        [Serializable()]
        public abstract class AdministrativeDocumentTemplateCountryModelValidatorGenerated : NodeValidator<AdministrativeDocumentTemplateCountryModel>
        {
            /// <summary>
            /// Returns true for any node, so this check never rejects a country model.
            /// </summary>
            protected override bool OnValidate(AdministrativeDocumentTemplateCountryModel node)
            {
                bool ret = true;
                return ret;
            }
        }
        /// <summary>
        /// AdministrativeDocumentTemplateCountryModel - value node class GENERATED - DO NOT CHANGE!
        /// </summary>
        [Serializable()]
        public abstract class AdministrativeDocumentTemplateCountryModelValueNodeGenerated : MVCEntityModelValueNodeBase<AdministrativeDocumentTemplateCountryModel>
        {
            public AdministrativeDocumentTemplateCountryModelValueNodeGenerated() {}
            public AdministrativeDocumentTemplateCountryModelValueNodeGenerated(AdministrativeDocumentTemplateCountryModel value) : base(value)  { }
        }
        
        /// <summary>
        /// AdministrativeDocumentTemplateCountryModel collection - GENERATED CLASS - DO NOT CHANGE!
        /// </summary>
        [Serializable()]
        public abstract class AdministrativeDocumentTemplateCountryModelCollectionGenerated : NodeBase<AdministrativeDocumentTemplateCountryModel>
        {
        }
        
        /// <summary>
        /// AdministrativeDocumentTemplateCountryModel collection - value node - GENERATED CLASS - DO NOT CHANGE!
        /// </summary>
        [Serializable()]
        public abstract class AdministrativeDocumentTemplateCountryModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AdministrativeDocumentTemplateCountryModelValueNode, AdministrativeDocumentTemplateCountryModel>
        {
        }
   }   
}
