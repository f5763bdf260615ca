/*
 * Holds query parameters with a single string node, Issuer, which the constructor creates and
 * registers as a child, and reports dirty when either the base or that node is.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    
    [System.Serializable]
    public abstract class RecognizedCertificateIssuersIssuerQueryQueryParametersModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {      
        #region Nodes
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _issuer;
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Property for accessing value node Issuer.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Issuer
        {
            get { return _issuer; }
            protected set { _issuer = value; }
        }
         
        /// <summary>
        /// Provides information if the model is dirty
        /// </summary>              
        public override bool IsDirty
        {
            get
            {
                // Relies on the constructor having set _issuer; the check short-circuits when the
                // base is already dirty.
                return base.IsDirty || this._issuer.IsDirty;
            }
        }
                             
        #endregion

        /// <summary>
        /// Generated Constructor
        /// </summary>
        public RecognizedCertificateIssuersIssuerQueryQueryParametersModelGenerated()
        {			
			// The node is created and added before the validator is assigned, so the tree is
			// complete when validation is attached.
			Issuer = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Issuer);
			// The generated validator base returns true from OnValidate for any node.
			this.Validator = new AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateIssuersIssuerQueryQueryParametersModelValidator();
		}
    }
}
