/*
 * Builds the ad-instance search parameter model as a tree node with eleven child value nodes: four
 * search-word strings, name, content, target category, a state node, two 64-bit index nodes and
 * the order node. The constructor creates and registers each child and then sets the validator.
 * IsDirty reads all eleven children, so any dirty child makes the model dirty. Subclasses can
 * replace a child through the protected setters.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	/// Base class that represents the AdInstanceSearchQueryParametersModel.
	[Serializable]
	public abstract class AdInstanceSearchQueryParametersModelGenerated : MVCModelBase
	{
		private StringValueNode _allWords2Search;
		private StringValueNode _exactPhrase2Search;
		private StringValueNode _oneOrMoreWords2Search;
		private StringValueNode _wordsToExclude2Search;
		private StringValueNode _name;
		private StringValueNode _content;
		private StringValueNode _targetCategory;
		private BaseStateValueNode _state;
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private AdInstanceSearchOrderParamValueNode _orderParam;
		/// <summary>
		/// Every setter is protected. The constructor pairs each assignment with AddChildNode, but
		/// replacing a node later through a setter makes no such call.
		/// </summary>
		public virtual StringValueNode AllWords2Search
		{
			get { return _allWords2Search; }
			protected set { _allWords2Search = value; }
		}

		public virtual StringValueNode ExactPhrase2Search
		{
			get { return _exactPhrase2Search; }
			protected set { _exactPhrase2Search = value; }
		}

		public virtual StringValueNode OneOrMoreWords2Search
		{
			get { return _oneOrMoreWords2Search; }
			protected set { _oneOrMoreWords2Search = value; }
		}

		public virtual StringValueNode WordsToExclude2Search
		{
			get { return _wordsToExclude2Search; }
			protected set { _wordsToExclude2Search = value; }
		}

		public virtual StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}

		public virtual StringValueNode Content
		{
			get { return _content; }
			protected set { _content = value; }
		}

		public virtual StringValueNode TargetCategory
		{
			get { return _targetCategory; }
			protected set { _targetCategory = value; }
		}

		public virtual BaseStateValueNode State
		{
			get { return _state; }
			protected set { _state = value; }
		}

		public virtual Int64ValueNode StartIdx
		{
			get { return _startIdx; }
			protected set { _startIdx = value; }
		}

		public virtual Int64ValueNode EndIdx
		{
			get { return _endIdx; }
			protected set { _endIdx = value; }
		}

		public virtual AdInstanceSearchOrderParamValueNode OrderParam
		{
			get { return _orderParam; }
			protected set { _orderParam = value; }
		}

		/// <summary>
		/// True if the base or any of the eleven children reports a change; the || chain stops at
		/// the first dirty one. Each field is read without a null check, so a subclass that sets
		/// one to null makes this throw.
		/// </summary>
		public override bool IsDirty 
		{
			get
			{ 
				return base.IsDirty || _allWords2Search.IsDirty || _exactPhrase2Search.IsDirty || _oneOrMoreWords2Search.IsDirty || _wordsToExclude2Search.IsDirty || _name.IsDirty || _content.IsDirty || _targetCategory.IsDirty || _state.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
			}
		}

		/// <summary>
		/// Order matters: each node is assigned before AddChildNode receives it through its
		/// property, and all eleven fields must be set here for IsDirty to work.
		/// </summary>
		public AdInstanceSearchQueryParametersModelGenerated()
		{
			this.AllWords2Search = new StringValueNode();
			this.AddChildNode(AllWords2Search);
			this.ExactPhrase2Search = new StringValueNode();
			this.AddChildNode(ExactPhrase2Search);
			this.OneOrMoreWords2Search = new StringValueNode();
			this.AddChildNode(OneOrMoreWords2Search);
			this.WordsToExclude2Search = new StringValueNode();
			this.AddChildNode(WordsToExclude2Search);
			this.Name = new StringValueNode();
			this.AddChildNode(Name);
			this.Content = new StringValueNode();
			this.AddChildNode(Content);
			this.TargetCategory = new StringValueNode();
			this.AddChildNode(TargetCategory);
			this.State = new BaseStateValueNode();
			this.AddChildNode(State);
			this.StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			this.EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			this.OrderParam = new AdInstanceSearchOrderParamValueNode();
			this.AddChildNode(OrderParam);
			// Uses the concrete validator type, so checks added in that subclass run for this
			// model.
			this.Validator = new AdInstanceSearchQueryParametersModelValidator();
		}
	} // end of AdInstanceSearchQueryParametersModelGenerated
} // end of AlneDex.Mvc.Community.Advertising.Models.Generated
