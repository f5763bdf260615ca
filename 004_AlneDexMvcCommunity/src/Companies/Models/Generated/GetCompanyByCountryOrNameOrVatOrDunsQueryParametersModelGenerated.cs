/*
 * Defines the generated base of the search parameters model, which holds four string value nodes:
 * CountryCode, Name, VAT and DUNS. The constructor creates each node, stores it through a
 * protected setter and registers it with AddChildNode, in that order. It then attaches
 * GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValidator. IsDirty reports true if the
 * base or any of the four nodes is dirty.
 */
#pragma warning disable

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using CommonTypes = Fenlalio.CommonLibrary.Common.CommonTypes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
     
    [Serializable]
     
    public abstract partial class GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// The constructor sets these backing fields once, and IsDirty reads them directly, so they
        /// must be non-null after construction.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _vAT;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _dUNS;
        
        /// <summary>
        /// The properties are virtual with protected setters, so callers can read each node but
        /// only this class or a subclass can replace it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryCode
        { get { return _countryCode; } protected set { _countryCode = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        { get { return _name; } protected set { _name = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode VAT
        { get { return _vAT; } protected set { _vAT = value; } }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DUNS
        { get { return _dUNS; } protected set { _dUNS = value; } }

        /// <summary>
        /// This is a short-circuit OR in declaration order. For example, if only Name is dirty,
        /// base.IsDirty and _countryCode are read as false, _name returns true, and _vAT and _dUNS
        /// are never checked. The fields are read rather than the properties, so a subclass that
        /// overrides a getter does not change this check.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || _countryCode.IsDirty || _name.IsDirty || _vAT.IsDirty || _dUNS.IsDirty; } }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelGenerated" /> class
        /// </summary>
        public GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelGenerated() : base()
        {
            
            // Each node is assigned through its property and then registered, so the field and the
            // registered child are the same instance.
            CountryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CountryCode);
            
            Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Name);
            
            VAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(VAT);
            
            DUNS = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(DUNS);
            
            // The validator is set last, after all four nodes are in place, and it replaces any
            // Validator the base constructor set.
            Validator = new GetCompanyByCountryOrNameOrVatOrDunsQueryParametersModelValidator();
        }
    }
}
