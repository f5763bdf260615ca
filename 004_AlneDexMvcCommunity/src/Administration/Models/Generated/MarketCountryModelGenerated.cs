/*
 * Entity model with three text nodes and one Int64 node, each created and registered as a child by
 * the constructor before the validator is attached. Unlike the result-row models it derives from
 * MVCEntityModelBase, which supplies the Id that Clone copies. Clone builds a fresh
 * MarketCountryModel through that same constructor and copies node values across rather than
 * sharing node objects.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class MarketCountryModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _countryCode;
        public virtual StringValueNode CountryCode
        {
            get { return _countryCode; }
            protected set { _countryCode = value; }
        }

        private StringValueNode _countryVersion;
        public virtual StringValueNode CountryVersion
        {
            get { return _countryVersion; }
            protected set { _countryVersion = value; }
        }

        private StringValueNode _countryNorm;
        public virtual StringValueNode CountryNorm
        {
            get { return _countryNorm; }
            protected set { _countryNorm = value; }
        }

        private Int64ValueNode _marketCountriesId;
        public virtual Int64ValueNode MarketCountriesId
        {
            get { return _marketCountriesId; }
            protected set { _marketCountriesId = value; }
        }

        public override bool IsDirty 
        {
            // A null field, possible only if a subclass sets one through a protected setter,
            // throws here once the earlier flags are all false.
            get { return base.IsDirty || _countryCode.IsDirty || _countryVersion.IsDirty || _countryNorm.IsDirty || _marketCountriesId.IsDirty; }
        }

        public MarketCountryModelGenerated()
        {
            CountryCode = new StringValueNode();
            AddChildNode(CountryCode);

            CountryVersion = new StringValueNode();
            AddChildNode(CountryVersion);

            CountryNorm = new StringValueNode();
            AddChildNode(CountryNorm);

            MarketCountriesId = new Int64ValueNode();
            AddChildNode(MarketCountriesId);

            Validator = new MarketCountryModelValidator();
        }

        public override object Clone()
        {
            // The object-returning override keeps the source Id, so the copy and the source report
            // the same Id.Value.
            return Clone(false);
        }

        public virtual MarketCountryModel Clone(bool markAsNew)
        {
            // The new instance's constructor supplies its own child nodes and validator; only Id
            // and the four Value properties are assigned, and any other base state stays as that
            // constructor left it.
            var copy = new MarketCountryModel();

            copy.Id.Value = Id.Value;

            copy.CountryCode.Value = CountryCode.Value;
            copy.CountryVersion.Value = CountryVersion.Value;
            copy.CountryNorm.Value = CountryNorm.Value;
            copy.MarketCountriesId.Value = MarketCountriesId.Value;

            // With markAsNew true, the copied Id is discarded by assigning a whole new Id object;
            // for example, a source whose MarketCountriesId.Value is 7 yields a copy with 7 in
            // both cases, and only the Id differs.
            if (markAsNew)
            {
                // Mark the newly created node as New and/or dirty
                copy.MarkNew();

                // Generate new Id for this node
                copy.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return copy;
        }

    }
}
