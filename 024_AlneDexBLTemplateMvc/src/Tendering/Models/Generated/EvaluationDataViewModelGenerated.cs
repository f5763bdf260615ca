/*
 * Generated base for the data view model, holding three long-keyed dictionaries: text values,
 * criteria descriptions and nullable criteria weights. All three start null, must be assigned from
 * outside, and are plain properties rather than child nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{	
	[Serializable]
	public abstract class EvaluationDataViewModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCViewModelBase
	{
		private System.Collections.Generic.Dictionary<long, string> _dictionaryVariablesValues;
		/// <summary>
		/// There is no initializer, so reading before assignment returns null; callers need a null
		/// check before any lookup.
		/// </summary>
		public System.Collections.Generic.Dictionary<long, string> DictionaryVariablesValues
		{
			get { return _dictionaryVariablesValues; }
			set { _dictionaryVariablesValues = value; }
		}

		private System.Collections.Generic.Dictionary<long, string> _dictionaryCriteriaDescriptions;
		public System.Collections.Generic.Dictionary<long, string> DictionaryCriteriaDescriptions
		{
			get { return _dictionaryCriteriaDescriptions; }
			set { _dictionaryCriteriaDescriptions = value; }
		}

		private System.Collections.Generic.Dictionary<long, System.Decimal?> _dictionaryCriteriaWeights;
		/// <summary>
		/// A key may map to null, so an entry that is found can still carry no weight.
		/// </summary>
		public System.Collections.Generic.Dictionary<long, System.Decimal?> DictionaryCriteriaWeights
		{
			get { return _dictionaryCriteriaWeights; }
			set { _dictionaryCriteriaWeights = value; }
		}
	}
}
