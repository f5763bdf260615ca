using System;
using AlneDex.Mvc.Community.Advertising.Models.Generated;

namespace AlneDex.Mvc.Community.Advertising.Models
{
		/// <summary>
		/// The concrete resource model. All fields, dirty tracking and cloning come from the
		/// generated base.
		/// </summary>
		[global::System.Serializable]
		public class SmartyTipResourceModel : SmartyTipResourceModelGenerated
    {
		
	}
	
	    /// <summary>
	    /// Wraps a resource model so it can sit in a model tree as a value.
	    /// </summary>
	    [global::System.Serializable]
    public class SmartyTipResourceModelValueNode : SmartyTipResourceModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SmartyTipResourceModelValueNode" /> class.
        /// </summary>
        public SmartyTipResourceModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SmartyTipResourceModelValueNode" /> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public SmartyTipResourceModelValueNode(SmartyTipResourceModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Concrete collection type for resource models.
    /// </summary>
    [global::System.Serializable]
    public class SmartyTipResourceModelCollection : SmartyTipResourceModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SmartyTipResourceModelCollection" /> class.
        /// </summary>
        public SmartyTipResourceModelCollection()
            : base()
        {
        }
    }

    /// <summary>
    /// Concrete node that holds a collection of resource model value nodes.
    /// </summary>
    [global::System.Serializable]
    public class SmartyTipResourceModelValueNodeCollectionValueNode : SmartyTipResourceModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SmartyTipResourceModelValueNodeCollectionValueNode" /> class.
        /// </summary>
        public SmartyTipResourceModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    /// <summary>
    /// Concrete validator. It adds no rules beyond the generated base.
    /// </summary>
    [global::System.Serializable]
    public class SmartyTipResourceModelValidator : SmartyTipResourceModelValidatorGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SmartyTipResourceModelValidator" /> class.
        /// </summary>
        public SmartyTipResourceModelValidator()
            : base()
        {
        }
    }
}
