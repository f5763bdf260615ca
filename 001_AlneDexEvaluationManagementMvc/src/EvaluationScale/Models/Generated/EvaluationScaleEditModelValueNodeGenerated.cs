using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Util;
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated
{
	/// <summary>
	/// Generated value node. Each class that will extend this class needs to make the following modifications:
	/// 1.	ValueNodeBase<T> class will have a T instantiated to the same class as the name of the extended class, but without ValueNode suffix.
	/// 2. Add a constructor with the name of the class to be the same as the name of the class it extends, but without ValueNode suffix aswel as this
	/// </summary>
	[Serializable()]
	public abstract class EvaluationScaleEditModelValueNodeGenerated : MVCModelValueNodeBase<EvaluationScaleEditModel>
	{
		/// <summary>
		/// Leaves the node without a value; the other constructor wraps a given model. Both only
		/// forward to the base.
		/// </summary>
		public EvaluationScaleEditModelValueNodeGenerated()
			: base()
		{
		} // EvaluationScaleEditModelValueNodeGenerated()
		public EvaluationScaleEditModelValueNodeGenerated(EvaluationScaleEditModel value)
			: base(value)
		{
		} // EvaluationScaleEditModelValueNodeGenerated()
	} // EvaluationScaleEditModelValueNodeGenerated
} // AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated
