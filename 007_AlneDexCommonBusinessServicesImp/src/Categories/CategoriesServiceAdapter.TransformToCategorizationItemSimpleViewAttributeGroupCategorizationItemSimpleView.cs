#region

using System.Collections.Generic;
using AlneDex.CommonBusiness.Entities.Categories;
using AlneDex.CommonBusiness.Entities.Categories.BusinessTransactions;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using System;
using Fenlalio.CommonLibrary.Extensions;

#endregion

namespace AlneDex.CommonBusiness.Services.Implementation.Categories
{
    /// <summary>
    /// SOA's Service Adapter specific Category methods.
    /// </summary>    
    public partial class CategoriesServiceAdapter : ServiceAdapterBase
    {
        #region Property Transform Methods For CategorizationItemSimpleView

        /// <summary>
        /// Transforms AttributeGroup entity into data contract.
        /// </summary>
        /// <param name="ent">Entity instance.</param>
        /// <returns>Data contract.</returns>
        public static CategorizationItemSimpleViewDataContract TransformToCategorizationItemSimpleViewAttributeGroup(CategorizationItemSimpleView ent)
        {
            // A null entity yields a null contract. The list overload relies on this for each
            // element.
            CategorizationItemSimpleViewDataContract dc = null;

            if (ent != null)
            {
                // Id, Identifier, Type and IsMain are always copied. Type goes through its own
                // Transform.
                dc = new CategorizationItemSimpleViewDataContract {
                    Id = ent.Id,
                    Identifier = ent.Identifier,
                    Type = Transform(ent.Type),
                    IsMain = ent.IsMain
                };

                // Optional reference data and the label are copied only when set, so missing
                // values keep the contract defaults.
                if (ent.CategoryTypeRefDataCode != null)
                {
                    dc.CategoryTypeRefDataCode = ent.CategoryTypeRefDataCode;
                }

                if (ent.CategoryRefDataCode != null)
                {
                    dc.CategoryRefDataCode = ent.CategoryRefDataCode;
                }

                if (ent.CategoryRefDataVersion != null)
                {
                    dc.CategoryRefDataVersion = ent.CategoryRefDataVersion;
                }

                if (ent.CategoryRefDataNorm != null)
                {
                    dc.CategoryRefDataNorm = ent.CategoryRefDataNorm;
                }

                if (ent.ItemLabel != null)
                {
                    dc.ItemLabel = ent.ItemLabel;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms AttributeGroup entity into data contract.
        /// </summary>
        /// <param name="attGrps">Entity list instance.</param>
        /// <returns>List of Data contracts.</returns>
        public static CustomListDataContract<CategorizationItemSimpleViewDataContract> TransformToCategorizationItemSimpleViewAttributeGroup(CustomList<CategorizationItemSimpleView> attGrps)
        {
            // Each element is converted by the single-item overload, so null elements follow that
            // method's null rule.
            return TransformEntityListToDataContractList<CategorizationItemSimpleViewDataContract, CategorizationItemSimpleView>(attGrps, TransformToCategorizationItemSimpleViewAttributeGroup);
        }
        #endregion
        #region Property Transform Methods For CategorizationUpdate

        /// <summary>
        /// Transforms AttributeGroup entity into data contract.
        /// </summary>
        /// <param name="ent">Entity instance.</param>
        /// <returns>Data contract.</returns>
        public static CategorizationUpdateDataContract TransformToUpdateAttributeGroup(Categorization ent)
        {
            CategorizationUpdateDataContract dc = null;

            if (ent != null)
            {
                // InternalUID is set first and always copied, even when it is null.
                dc = new CategorizationUpdateDataContract {
                    InternalUID = ent.InternalUID
                };
                // Audit fields are taken from the entity here, so the update contract carries the
                // same audit data as the stored record.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.MetaModelUniqueName = ent.MetaModelUniqueName;

                // CatalogVersion is copied only when it has a value, so an empty version leaves
                // the contract's default in place.
                if (ent.CatalogVersion.HasValue)
                {
                    dc.CatalogVersion = ent.CatalogVersion;
                }

                // Each child collection is transformed only when present. A null collection stays
                // null in the contract instead of becoming an empty list.
                if (ent.Items != null)
                {
                    dc.Items = Transform(ent.Items);
                }

                dc.Id = ent.Id;

                if (ent.SimpleNodes != null)
                {
                    dc.SimpleNodes = Transform(ent.SimpleNodes);
                }

                if (ent.MultipleNodes != null)
                {
                    dc.MultipleNodes = Transform(ent.MultipleNodes);
                }

                if (ent.ComplexNodes != null)
                {
                    dc.ComplexNodes = Transform(ent.ComplexNodes);
                }

                // IsSelected and VersionNumber are copied without checks, so the contract always
                // mirrors the entity's values.
                dc.IsSelected = ent.IsSelected;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms AttributeGroup entity into data contract.
        /// </summary>
        /// <param name="ents">Entity list instance.</param>
        /// <returns>List of Data contracts.</returns>
        public static CustomListDataContract<CategorizationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Categorization> ents)
        {
            // Each element goes through the single-entity overload above.
            return TransformEntityListToDataContractList<CategorizationUpdateDataContract, Categorization>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms DataContract into Entity.
        /// </summary>
        /// <param name="dc">Data contract instance.</param>
        /// <returns>Entity instance.</returns>
        public static Categorization Transform(CategorizationUpdateDataContract dc)
        {
            // A null contract gives a null entity, which the list overload passes on for each
            // element.
            Categorization ent = null;

            if (dc != null)
            {
                ent = new Categorization {
                    InternalUID = dc.InternalUID
                };

                // An Id above zero marks the entity as already stored, so the business layer
                // treats it as existing rather than new. Zero or negative Ids leave the entity in
                // its new state.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.MetaModelUniqueName = dc.MetaModelUniqueName;

                // A missing CatalogVersion leaves the entity's own default instead of overwriting
                // it with null.
                if (dc.CatalogVersion.HasValue)
                {
                    ent.CatalogVersion = dc.CatalogVersion;
                }

                // Null child collections are left untouched on the entity, so they are not
                // replaced with empty lists.
                if (dc.Items != null)
                {
                    ent.Items = Transform(dc.Items);
                }

                // The Id is copied whatever its value, after MarkOld has already been decided from
                // the same value.
                ent.Id = dc.Id;

                if (dc.SimpleNodes != null)
                {
                    ent.SimpleNodes = Transform(dc.SimpleNodes);
                }

                if (dc.MultipleNodes != null)
                {
                    ent.MultipleNodes = Transform(dc.MultipleNodes);
                }

                if (dc.ComplexNodes != null)
                {
                    ent.ComplexNodes = Transform(dc.ComplexNodes);
                }

                ent.IsSelected = dc.IsSelected;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms DataContract to Entity list.
        /// </summary>
        /// <param name="dcs">Data contract list instance.</param>
        /// <returns>Entity list instance.</returns>
        public static EntityList<Categorization> Transform(CustomListDataContract<CategorizationUpdateDataContract> dcs)
        {
            // Each element goes through Transform(CategorizationUpdateDataContract), so null
            // entries follow its null rule.
            return TransformDataContractListToEntityList<Categorization, CategorizationUpdateDataContract>(dcs, Transform);
        }
        #endregion

        #region Property Transform Methods For BT

        /// <summary>
        /// Transforms request message into BT input.
        /// </summary>
        /// <param name="dc">Data contract instance.</param>
        /// <returns>BT input instance.</returns>
        public static GetCurrentCategorizationCatalogBusinessTransactionInput Transform(GetCurrentCategorizationCatalogRequestMessage dc)
        {
            GetCurrentCategorizationCatalogBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GetCurrentCategorizationCatalogBusinessTransactionInput();
                // Fill expects a non-null message. The null check above is what protects it.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fill BT input from request message.
        /// </summary>
        /// <param name="btInput">BT input instance.</param>
        /// <param name="dc">Data contract instance.</param>
        public static void Fill(GetCurrentCategorizationCatalogBusinessTransactionInput btInput, GetCurrentCategorizationCatalogRequestMessage dc)
        {
            // MetaModelUniqueName is always copied, even when null. GetAuditFields is copied only
            // when supplied, so the input keeps its own default.
            btInput.MetaModelUniqueName = dc.MetaModelUniqueName;

            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        /// <summary>
        /// Transforms request message into BT input.
        /// </summary>
        /// <param name="dc">Data contract instance.</param>
        /// <returns>BT input instance.</returns>
        public static InitCategoryTreeViewModelBusinessTransactionInput Transform(InitCategoryTreeViewModelRequestMessage dc)
        {
            InitCategoryTreeViewModelBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new InitCategoryTreeViewModelBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fill BT input from request message.
        /// </summary>
        /// <param name="btInput">BT input instance.</param>
        /// <param name="dc">Data contract instance.</param>
        public static void Fill(InitCategoryTreeViewModelBusinessTransactionInput btInput, InitCategoryTreeViewModelRequestMessage dc)
        {
            // Only a supplied action name is copied. Otherwise the input keeps its default.
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }
        /// <summary>
        /// Transforms request message into BT input.
        /// </summary>
        /// <param name="dc">Data contract instance.</param>
        /// <returns>BT input instance.</returns>
        public static InitCategorizationEditModelBusinessTransactionInput Transform(InitCategorizationEditModelRequestMessage dc)
        {
            InitCategorizationEditModelBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new InitCategorizationEditModelBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fill BT input from request message.
        /// </summary>
        /// <param name="btInput">BT input instance.</param>
        /// <param name="dc">Data contract instance.</param>
        public static void Fill(InitCategorizationEditModelBusinessTransactionInput btInput, InitCategorizationEditModelRequestMessage dc)
        {
            // Each lookup value is copied only when supplied, so the business input can tell "not
            // given" apart from an explicit value.
            if (dc.CategorizationSystemUniqueName != null)
            {
                btInput.CategorizationSystemUniqueName = dc.CategorizationSystemUniqueName;
            }

            if (dc.CategorizationId.HasValue)
            {
                btInput.CategorizationId = dc.CategorizationId;
            }

            if (dc.CategorizationCatalogVersion.HasValue)
            {
                btInput.CategorizationCatalogVersion = dc.CategorizationCatalogVersion;
            }

            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }
        /// <summary>
        /// Transforms request message into BT input.
        /// </summary>
        /// <param name="dc">Data contract instance.</param>
        /// <returns>BT input instance.</returns>
        public static CategorizationGetAllBusinessTransactionInput Transform(CategorizationGetAllRequestMessage dc)
        {
            CategorizationGetAllBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new CategorizationGetAllBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fill BT input from request message.
        /// </summary>
        /// <param name="btInput">BT input instance.</param>
        /// <param name="dc">Data contract instance.</param>
        public static void Fill(CategorizationGetAllBusinessTransactionInput btInput, CategorizationGetAllRequestMessage dc)
        {
            // GetAuditFields is the only value carried over for a list request, and only when it
            // is supplied.
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        /// <summary>
        /// Transforms request message into BT input.
        /// </summary>
        /// <param name="dc">Data contract instance.</param>
        /// <returns>BT input instance.</returns>
        public static GetComplexCategorizationItemsFromCategorizationIdBusinessTransactionInput Transform(GetComplexCategorizationItemsFromCategorizationIdRequestMessage dc)
        {
            GetComplexCategorizationItemsFromCategorizationIdBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GetComplexCategorizationItemsFromCategorizationIdBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fill BT input from request message.
        /// </summary>
        /// <param name="btInput">BT input instance.</param>
        /// <param name="dc">Data contract instance.</param>
        public static void Fill(GetComplexCategorizationItemsFromCategorizationIdBusinessTransactionInput btInput, GetComplexCategorizationItemsFromCategorizationIdRequestMessage dc)
        {
            // CategoryId is always copied. The range bounds StartIdx and EndIdx are optional and
            // copied independently, so either one may be left unset.
            btInput.CategoryId = dc.CategoryId;
            long? startIdx = dc.StartIdx;

            if (startIdx.HasValue)
            {
                btInput.StartIdx = dc.StartIdx;
            }

            if (dc.EndIdx.HasValue)
            {
                btInput.EndIdx = dc.EndIdx;
            }
        }
        /// <summary>
        /// Transforms request message into BT input.
        /// </summary>
        /// <param name="dc">Data contract instance.</param>
        /// <returns>BT input instance.</returns>
        public static CUDCategorizationBusinessTransactionInput Transform(CUDCategorizationRequestMessage dc)
        {
            CUDCategorizationBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new CUDCategorizationBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fill BT input from request message.
        /// </summary>
        /// <param name="btInput">BT input instance.</param>
        /// <param name="dc">Data contract instance.</param>
        public static void Fill(CUDCategorizationBusinessTransactionInput btInput, CUDCategorizationRequestMessage dc)
        {
            // Create and update lists are converted only when present. The cast adapts the
            // transformed list to the list type the input expects.
            if (dc.EntitiesToCreate != null)
            {
                btInput.EntitiesToCreate = (CustomList<Categorization>)Transform(dc.EntitiesToCreate);
            }

            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (CustomList<Categorization>)Transform(dc.EntitiesToUpdate);
            }

            // Items to delete are passed on as the raw Items collection of the contract list,
            // without any transformation.
            if (dc.EntitiesToDelete != null)
            {
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }
        }
        /// <summary>
        /// Transforms request message into BT input.
        /// </summary>
        /// <param name="dc">Data contract instance.</param>
        /// <returns>BT input instance.</returns>
        public static DeleteAcquisitionCategoryItemBusinessTransactionInput Transform(DeleteAcquisitionCategoryItemRequestMessage dc)
        {
            DeleteAcquisitionCategoryItemBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new DeleteAcquisitionCategoryItemBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fill BT input from request message.
        /// </summary>
        /// <param name="btInput">BT input instance.</param>
        /// <param name="dc">Data contract instance.</param>
        public static void Fill(DeleteAcquisitionCategoryItemBusinessTransactionInput btInput, DeleteAcquisitionCategoryItemRequestMessage dc)
        {
            // NACategory is optional. CategoryRef, by contrast, is always copied, even when null.
            if (dc.NACategory.HasValue)
            {
                btInput.NACategory = dc.NACategory;
            }

            btInput.CategoryRef = dc.CategoryRef;

            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        /// <summary>
        /// Transforms request message into BT input.
        /// </summary>
        /// <param name="dc">Data contract instance.</param>
        /// <returns>BT input instance.</returns>
        public static CUDCategorizationItemBusinessTransactionInput Transform(CUDCategorizationItemRequestMessage dc)
        {
            CUDCategorizationItemBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new CUDCategorizationItemBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fill BT input from request message.
        /// </summary>
        /// <param name="btInput">BT input instance.</param>
        /// <param name="dc">Data contract instance.</param>
        public static void Fill(CUDCategorizationItemBusinessTransactionInput btInput, CUDCategorizationItemRequestMessage dc)
        {
            // Item create and update lists are converted only when present, and each is cast to
            // the list type the input expects.
            if (dc.EntitiesToCreate != null)
            {
                btInput.EntitiesToCreate = (CustomList<CategorizationItem>)Transform(dc.EntitiesToCreate);
            }

            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (CustomList<CategorizationItem>)Transform(dc.EntitiesToUpdate);
            }

            // Deletions are passed on as the contract list's Items without conversion.
            if (dc.EntitiesToDelete != null)
            {
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }
        }
        #endregion
    }
}
