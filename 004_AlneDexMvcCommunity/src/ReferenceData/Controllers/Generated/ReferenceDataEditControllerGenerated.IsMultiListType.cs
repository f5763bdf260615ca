/*
 * Classifies the model's current reference-data list type by comparing the value in its
 * CurrentReferenceDataListType tree node against one enum member per predicate: Multi, Tree,
 * Single or EditTable. Each predicate reads only the model and is paired with a static companion
 * that returns a constant false. The file also declares the nested ToolBarEnum enumeration.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ButtonsModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.TranslatorModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ListGridModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.ReferenceDataTree;
using AlneDex.Mvc.Community.ReferenceData.ReferenceDataItem;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Linq;
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    public abstract partial class ReferenceDataEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel>
    {
        
        /// <summary>
        /// Returns true only when the node value is Multi. Although the return type is bool?, the
        /// result is always wrapped in a value and is never null.
        /// </summary>
        private bool? IsMultiListType()
        {
            // The nullable enum value is boxed before comparing, so a node with no value boxes to
            // null and compares unequal, giving false. The node is cast to ValueNodeBase, so a
            // node of another type throws InvalidCastException, and a null node throws when Value
            // is read.
            return new bool?(object.Equals((object)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentReferenceDataListType)).Value, (object)global::Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.Multi));
        }

        /// <summary>
        /// Constant false, independent of the model state.
        /// </summary>
        private static bool IsMultiListTypeDefault()
        {
            return false;
        }

        /// <summary>
        /// Same comparison as IsMultiListType, but against Tree.
        /// </summary>
        private bool? IsTreeListType()
        {
            return new bool?(object.Equals((object)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentReferenceDataListType)).Value, (object)global::Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.Tree));
        }

        private static bool IsTreeListTypeDefault()
        {
            return false;
        }

        /// <summary>
        /// Same comparison against Single.
        /// </summary>
        private bool? IsSingleListType()
        {
            return new bool?(object.Equals((object)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentReferenceDataListType)).Value, (object)global::Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.Single));
        }

        private static bool IsSingleListTypeDefault()
        {
            return false;
        }

        /// <summary>
        /// Same comparison against EditTable.
        /// </summary>
        private bool? IsEditTableListType()
        {
            return new bool?(object.Equals((object)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.Nullable<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentReferenceDataListType)).Value, (object)global::Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.EditTable));
        }

        private static bool IsEditTableListTypeDefault()
        {
            return false;
        }

        /// <summary>
        /// Members carry explicit values 0 through 4, so reordering them keeps their numeric codes.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back = 0,
            Create = 1,
            Deactivate = 2,
            Activate = 3,
            ClosePopUp = 4
        }
    }
}
