/*
 * Wraps a flat-tree node so a row creator can carry it. Setting the model caches its unique code.
 * That code outlives DisposeTagModel and, as the only serialized field, also survives
 * serialization while the model does not.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ComparativeEvaluation
{
	[Serializable]
	public class ComparativeEvaluationRowCreatorTag<T> : IMVCViewFlatTreeNode where T : IMVCViewFlatTreeNode
	{
		[NonSerialized]
		private T _model;

		private string _identifier;

		public T Model
		{
			get
			{
				return _model;
			}
			set
			{
				_model = value;
				if (_model != null)
				{
					_identifier = _model.GetFlatTreeUniqueCode();
				}
			}
		}

		public ComparativeEvaluationRowCreatorTag(T model)
		{
			Model = model;
		}

		public string GetFlatTreeUniqueCode()
		{
			return _identifier;
		}

		public void DisposeTagModel()
		{
			_model = default(T);
		}
	}
}
