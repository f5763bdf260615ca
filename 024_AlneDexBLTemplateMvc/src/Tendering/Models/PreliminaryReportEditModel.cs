/*
 * Declares the concrete PreliminaryReportEditModel types that the generated bases build on; the
 * generated constructor uses PreliminaryReportEditModelValidator from here when it installs the
 * validator. The model adds one extra member beyond the generated tree of value nodes: a lazily
 * created callback-parameters object. It is held in a plain field rather than a child node, so
 * IsDirty does not cover it.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{	
	[Serializable()]
	public class PreliminaryReportEditModel : PreliminaryReportEditModelGenerated
	{
		
		private PreliminaryReportEditCallbackParameters _preliminaryReportCallbackParameters;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public PreliminaryReportEditModel(PreliminaryReportEditInitActionEnum? initAction, PreliminaryReportEditPerspectiveEnum? initPerspective) 
			:base(initAction, initPerspective)
		{
		}
		
		/// <summary>
        /// Model used
		/// </summary>
		public PreliminaryReportEditCallbackParameters PreliminaryReportCallbackParameters
		{
			// Lazily created: the first read on a fresh model builds a new
			// PreliminaryReportEditCallbackParameters, and later reads return that same instance.
			get
			{
				if(this._preliminaryReportCallbackParameters == null)
				{
					this._preliminaryReportCallbackParameters = new PreliminaryReportEditCallbackParameters();
				}
				return this._preliminaryReportCallbackParameters;
			}
			
			// Assigning null is allowed; the next read then creates a fresh instance, so the
			// getter never returns null.
			set
			{
				this._preliminaryReportCallbackParameters = value;
			}
		}
	}
	
	[Serializable()]
	public class PreliminaryReportEditModelValueNode :
	global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.PreliminaryReportEditModelValueNodeGenerated
	{
		public PreliminaryReportEditModelValueNode()
		: base()
		{
		}
		
		public PreliminaryReportEditModelValueNode(PreliminaryReportEditModel value)
		: base(value)
		{
		}
	}
	
	[Serializable()]
	public class PreliminaryReportEditModelCollection :
	global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.PreliminaryReportEditModelCollectionGenerated
	{
		public PreliminaryReportEditModelCollection()
		{
		}
	}
	
	[Serializable()]
	public class PreliminaryReportEditModelValueNodeCollectionValueNode :
	global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.PreliminaryReportEditModelValueNodeCollectionValueNodeGenerated
	{
		public PreliminaryReportEditModelValueNodeCollectionValueNode()
		{
		}
	}
	
	/// <summary>
	/// Its OnValidate comes from the generated base and accepts every node.
	/// </summary>
	[Serializable()]
	public class PreliminaryReportEditModelValidator :
	global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.PreliminaryReportEditModelValidatorGenerated
	{
		public PreliminaryReportEditModelValidator()
		{
		}
	}
}
