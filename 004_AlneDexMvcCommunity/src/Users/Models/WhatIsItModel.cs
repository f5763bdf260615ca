/*
 * Supplies the concrete partial classes for the WhatIsIt model types; only the model's constructor
 * takes arguments, and everything else forwards unchanged.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public partial class WhatIsItModel : WhatIsItModelGenerated
    {
        /// <summary>
        /// This explicit constructor removes the compiler's parameterless one, so callers must pass
        /// both values; either may be null, which the generated getters turn into Index and
        /// Default.
        /// </summary>
        public WhatIsItModel(WhatIsItInitActionEnum? initAction, WhatIsItPerspectiveEnum? initPerspective): base(initAction, initPerspective) { }
    }
	[Serializable]
	public partial class WhatIsItModelValueNode : WhatIsItModelValueNodeGenerated 
	{
		public WhatIsItModelValueNode():base(){}
		public WhatIsItModelValueNode(WhatIsItModel value):base(value){}
    }
	[Serializable]
	public partial class WhatIsItModelCollection : WhatIsItModelCollectionGenerated 
    {
		public WhatIsItModelCollection():base(){}
    }
    [Serializable]
	public partial class WhatIsItModelValueNodeCollectionValueNode : WhatIsItModelValueNodeCollectionValueNodeGenerated 
    {
		public WhatIsItModelValueNodeCollectionValueNode():base(){}
    }
    [Serializable]
    public partial class WhatIsItModelValidator : WhatIsItModelValidatorGenerated
    {
    }
}
