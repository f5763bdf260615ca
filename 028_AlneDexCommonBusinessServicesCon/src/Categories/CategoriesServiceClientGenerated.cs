using System;
using System.Linq;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    /// <summary>
    /// Base for the categories client. Every service method follows one pattern: call
    /// BeforeRequest, forward the request to Channel.Service, call OnError and rethrow on failure,
    /// and always call AfterRequest. The methods are virtual so a subclass can wrap a single call.
    /// </summary>
    public abstract class CategoriesServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<ICategoriesService>, ICategoriesService, Fenlalio.CommonLibrary.SOA.IService
    {
        /// <summary>
        /// The constructors only pass their arguments to ServiceClientBase, which owns endpoint and
        /// binding resolution.
        /// </summary>
        public CategoriesServiceClientGenerated()
        {
        }

        public CategoriesServiceClientGenerated(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public CategoriesServiceClientGenerated(System.ServiceModel.EndpointAddress address)
            : base(address)
        {
        }

        public CategoriesServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address)
            : base(endpointName, address)
        {
        }

        public CategoriesServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            : base(address, binding)
        {
        }

        /// <summary>
        /// <para>Inits the category tree view model.</para>
        /// </summary>
        /// <returns>
        /// <para>The category tree view model.</para>
        /// </returns>
        public virtual InitCategoryTreeViewModelResponseMessage InitCategoryTreeViewModel(InitCategoryTreeViewModelRequestMessage request)
        {
            // The hooks run in a fixed order. BeforeRequest runs first, OnError runs only when
            // something throws, and AfterRequest runs last in every case, including when
            // BeforeRequest itself throws.
            try
            {
                // The operation key has the form "CommonBusiness.Categories." plus the method
                // name. The same string is passed to all three hooks so they can be matched to
                // each other. If one copy is renamed, the others must be renamed with it.
                this.Channel.BeforeRequest("CommonBusiness.Categories.InitCategoryTreeViewModel", request);
                return this.Channel.Service.InitCategoryTreeViewModel(request);
            }
            catch (Exception e)
            {
                // The bare throw keeps the original stack trace. Hooks see the exception, but the
                // caller still receives it unchanged.
                this.Channel.OnError("CommonBusiness.Categories.InitCategoryTreeViewModel", request, e);
                throw;
            }
            finally
            {
                // This runs after a successful return or after the rethrow. Cleanup or logging
                // placed here therefore happens exactly once per call.
                this.Channel.AfterRequest("CommonBusiness.Categories.InitCategoryTreeViewModel", request);
            }
        }

        /// <summary>
        /// <para>Gets the current categorization catalog.</para>
        /// </summary>
        /// <param name="request">
        /// <para>The message request  conntaining the cateogry Ref data code and the two numbers referent to the initial position of the query
        /// and the number of results</para>
        /// </param>
        /// <returns>
        /// <para>Response message conatining categorization catalog object</para>
        /// </returns>
        public virtual GetCurrentCategorizationCatalogResponseMessage GetCurrentCategorizationCatalog(GetCurrentCategorizationCatalogRequestMessage request)
        {
            try
            {
                // The request carries a paging start position and a result count, per the contract
                // docs. This client forwards them without checking them.
                this.Channel.BeforeRequest("CommonBusiness.Categories.GetCurrentCategorizationCatalog", request);
                return this.Channel.Service.GetCurrentCategorizationCatalog(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonBusiness.Categories.GetCurrentCategorizationCatalog", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonBusiness.Categories.GetCurrentCategorizationCatalog", request);
            }
        }

        /// <summary>
        /// <para>For a given categorizationItem ID gets all of its items.</para>
        /// </summary>
        /// <param name="request">
        /// <para>The message request containing parent categorization item id and number start position and number of
        /// records.</para>
        /// </param>
        /// <returns>
        /// <para>Response message containing an list of categorization item and the has more records
        /// flag.</para>
        /// </returns>
        public virtual CategorizationItemGetAllResponseMessage CategorizationItemGetAll(CategorizationItemGetAllRequestMessage request)
        {
            try
            {
                // Paging values and the has-more-records flag pass through untouched. Any clamping
                // happens on the service side, if at all.
                this.Channel.BeforeRequest("CommonBusiness.Categories.CategorizationItemGetAll", request);
                return this.Channel.Service.CategorizationItemGetAll(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonBusiness.Categories.CategorizationItemGetAll", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonBusiness.Categories.CategorizationItemGetAll", request);
            }
        }

        /// <summary>
        /// <para>For a given categorization item reference data code returns it information and the information concerning the
        /// items is parent.</para>
        /// </summary>
        /// <param name="request">
        /// <para>Message request containing a code matching one of the categorization items</para>
        /// </param>
        /// <returns>
        /// <para>The Items with an items list containing the parent categorization item.</para>
        /// </returns>
        public virtual GetComplexCategorizationItemsFromCategorizationIdResponseMessage GetComplexCategorizationItemsFromCategorizationId(GetComplexCategorizationItemsFromCategorizationIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonBusiness.Categories.GetComplexCategorizationItemsFromCategorizationId", request);
                return this.Channel.Service.GetComplexCategorizationItemsFromCategorizationId(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonBusiness.Categories.GetComplexCategorizationItemsFromCategorizationId", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonBusiness.Categories.GetComplexCategorizationItemsFromCategorizationId", request);
            }
        }

        /// <summary>
        /// <para>Inits the categorization edit model.</para>
        /// </summary>
        /// <param name="request">
        /// <para>The categorization.</para>
        /// </param>
        /// <returns>
        /// <para>The categorization edit model response message.</para>
        /// </returns>
        public virtual InitCategorizationEditModelResponseMessage InitCategorizationEditModel(InitCategorizationEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonBusiness.Categories.InitCategorizationEditModel", request);
                return this.Channel.Service.InitCategorizationEditModel(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonBusiness.Categories.InitCategorizationEditModel", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonBusiness.Categories.InitCategorizationEditModel", request);
            }
        }

        /// <summary>
        /// <para>For a given categorizationItem ID gets its content and the ones of the categorizationItem parent.</para>
        /// </summary>
        /// <param name="request">
        /// <para>The message request containing the identifier of the child categorization item.</para>
        /// </param>
        /// <returns>
        /// <para>Response message containing the child categorization item and the categorization item parent with
        /// it is containers.</para>
        /// </returns>
        public virtual CategorizationItemGetByIdResponseMessage CategorizationItemGetById(CategorizationItemGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonBusiness.Categories.CategorizationItemGetById", request);
                return this.Channel.Service.CategorizationItemGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonBusiness.Categories.CategorizationItemGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonBusiness.Categories.CategorizationItemGetById", request);
            }
        }

        /// <summary>
        /// <para>Create, Update or Delete one Categorization.</para>
        /// </summary>
        /// <param name="request">
        /// <para>Request message with a Categorization to Create, Update or Delete.</para>
        /// </param>
        /// <returns>
        /// <para>The Response Message with the EntityResult.</para>
        /// </returns>
        public virtual CUDCategorizationResponseMessage CUDCategorization(CUDCategorizationRequestMessage request)
        {
            try
            {
                // A single message is used for create, update and delete. This client does not
                // inspect which operation is requested.
                this.Channel.BeforeRequest("CommonBusiness.Categories.CUDCategorization", request);
                return this.Channel.Service.CUDCategorization(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonBusiness.Categories.CUDCategorization", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonBusiness.Categories.CUDCategorization", request);
            }
        }

        /// <summary>
        /// <para>[ServiceMethod(uid=ed22af3f-6ced-4857-85f0-bde28c3bd30c)]</para><para>Deletes Acquisition Category by specified data code.</para>
        /// </summary>
        /// <param name="request">
        /// <para>Request object</para>
        /// </param>
        /// <returns>
        /// <para>Response object.</para>
        /// </returns>
        public virtual DeleteAcquisitionCategoryItemResponseMessage DeleteAcquisitionCategoryItem(DeleteAcquisitionCategoryItemRequestMessage request)
        {
            try
            {
                // Failures from the delete reach the caller only after OnError has run. There is
                // no retry.
                this.Channel.BeforeRequest("CommonBusiness.Categories.DeleteAcquisitionCategoryItem", request);
                return this.Channel.Service.DeleteAcquisitionCategoryItem(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonBusiness.Categories.DeleteAcquisitionCategoryItem", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonBusiness.Categories.DeleteAcquisitionCategoryItem", request);
            }
        }

        /// <summary>
        /// <para>Gets a categorization by its identifier.</para>
        /// </summary>
        /// <param name="request">
        /// <para>The message request containing the categorization identifier.</para>
        /// </param>
        /// <returns>
        /// <para>Response message containing the categorization.</para>
        /// </returns>
        public virtual CategorizationGetByIdResponseMessage CategorizationGetById(CategorizationGetByIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonBusiness.Categories.CategorizationGetById", request);
                return this.Channel.Service.CategorizationGetById(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonBusiness.Categories.CategorizationGetById", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonBusiness.Categories.CategorizationGetById", request);
            }
        }

        /// <summary>
        /// <para>Gets the simple and complex categorization items from categorization identifier.</para>
        /// </summary>
        /// <param name="request">
        /// <para>The request.</para>
        /// </param>
        /// <returns>
        /// <para>The simple and complex list of categorization items.</para>
        /// </returns>
        public virtual GetSimpleAndComplexCategorizationItemsFromCategorizationIdResponseMessage GetSimpleAndComplexCategorizationItemsFromCategorizationId(GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonBusiness.Categories.GetSimpleAndComplexCategorizationItemsFromCategorizationId", request);
                return this.Channel.Service.GetSimpleAndComplexCategorizationItemsFromCategorizationId(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonBusiness.Categories.GetSimpleAndComplexCategorizationItemsFromCategorizationId", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonBusiness.Categories.GetSimpleAndComplexCategorizationItemsFromCategorizationId", request);
            }
        }

        /// <summary>
        /// <para>Categorizations the get all.</para>
        /// </summary>
        /// <param name="request">
        /// <para>The categorizations tree view model.</para>
        /// </param>
        /// <returns>
        /// <para>The categorization view model.</para>
        /// </returns>
        public virtual CategorizationGetAllResponseMessage CategorizationGetAll(CategorizationGetAllRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonBusiness.Categories.CategorizationGetAll", request);
                return this.Channel.Service.CategorizationGetAll(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonBusiness.Categories.CategorizationGetAll", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonBusiness.Categories.CategorizationGetAll", request);
            }
        }

        /// <summary>
        /// <para>Create, Update or Delete one CategorizationItem.</para>
        /// </summary>
        /// <param name="request">
        /// <para>Request message with a CategorizationItem to Create, Update or Delete.</para>
        /// </param>
        /// <returns>
        /// <para>The Response Message with the EntityResult.</para>
        /// </returns>
        public virtual CUDCategorizationItemResponseMessage CUDCategorizationItem(CUDCategorizationItemRequestMessage request)
        {
            try
            {
                // This follows the same hook order as CUDCategorization, under its own operation
                // key.
                this.Channel.BeforeRequest("CommonBusiness.Categories.CUDCategorizationItem", request);
                return this.Channel.Service.CUDCategorizationItem(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonBusiness.Categories.CUDCategorizationItem", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonBusiness.Categories.CUDCategorizationItem", request);
            }
        }

        public virtual GetCategoryMappingsResponseMessage GetCategoryMappings(GetCategoryMappingsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonBusiness.Categories.GetCategoryMappings", request);
                return this.Channel.Service.GetCategoryMappings(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonBusiness.Categories.GetCategoryMappings", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonBusiness.Categories.GetCategoryMappings", request);
            }
        }

        public virtual GetUnusedCategoriesInGroupsResponseMessage GetUnusedCategoriesInGroups(GetUnusedCategoriesInGroupsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("CommonBusiness.Categories.GetUnusedCategoriesInGroups", request);
                return this.Channel.Service.GetUnusedCategoriesInGroups(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("CommonBusiness.Categories.GetUnusedCategoriesInGroups", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("CommonBusiness.Categories.GetUnusedCategoriesInGroups", request);
            }
        }
    }
}
