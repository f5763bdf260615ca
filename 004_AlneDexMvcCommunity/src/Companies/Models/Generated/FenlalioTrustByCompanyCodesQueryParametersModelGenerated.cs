/*
 * Generated base of a query parameters model that carries a list of company codes in one string
 * collection node, Codes. The constructor creates Codes, registers it as a child node and attaches
 * the model's validator. IsDirty is true when either the base or the codes collection reports a
 * change.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class FenlalioTrustByCompanyCodesQueryParametersModelGenerated : MVCModelBase
	{
		private StringValueNodeCollection _codes;

		public virtual StringValueNodeCollection Codes
		{
			get { return _codes; }
			protected set { _codes = value; }
		}

		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || this._codes.IsDirty;
			}
		}

		public FenlalioTrustByCompanyCodesQueryParametersModelGenerated()
			: base()
		{
			Codes = new StringValueNodeCollection();
			this.AddChildNode(Codes);
			this.Validator = new FenlalioTrustByCompanyCodesQueryParametersModelValidator();
		}
	}
}
