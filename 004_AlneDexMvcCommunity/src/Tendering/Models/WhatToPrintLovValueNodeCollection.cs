/*
 * Serializable collection of WhatToPrintLovValueNode items, with the nullable
 * WhatToPrintLovDataContract as the primitive value type. It adds only a parameterless
 * constructor, and its storage and behaviour all come from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.DataContracts;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.BaseClasses;
using Fenlalio.CommonLibrary.Common.BaseClasses.DataContracts.Abstracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class WhatToPrintLovValueNodeCollection : PrimitiveValueNodeCollectionBase<WhatToPrintLovValueNode, WhatToPrintLovDataContract?>
    {
        public WhatToPrintLovValueNodeCollection() : base()
        {
        }
    }
}
