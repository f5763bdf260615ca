/*
 * Declares the categories service contract, a categorization shape made of node lists, and three
 * enums used in its messages. Each operation takes one request message and returns one response
 * message. The enums are data contracts, and only members marked EnumMember can be sent. Each
 * member travels by name, but its number in code comes from its position in the declaration,
 * counted from 0.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    /// <summary>
    /// Every list property here has the same type, so the compiler will not notice one node list
    /// being assigned where another was meant.
    /// </summary>
    public interface ICategorizationDataContract
    {
    

        CategorizationItemCUDListDataContract SimpleNodes { get; set; }
    

        CategorizationItemCUDListDataContract MultipleNodes { get; set; }
    

        CategorizationItemCUDListDataContract ComplexNodes { get; set; }
    

        bool IsSelected { get; set; }
    

        CategorizationItemCUDListDataContract Items { get; set; }
    }
    
    /// <summary>
    /// The Namespace sets the XML namespace of this contract's messages, so changing it stops them
    /// from matching what existing clients send and expect.
    /// </summary>
    [ServiceContractAttribute(Namespace = "http://www.alnedex.example/commonbusiness/Categories")]
    public interface ICategoriesService : IService
    {
        

        /// <summary>
        /// OperationContract is what exposes a method to clients; a method on this interface
        /// without it would not be offered by the service.
        /// </summary>
        [OperationContract()]
        InitCategoryTreeViewModelResponseMessage InitCategoryTreeViewModel(InitCategoryTreeViewModelRequestMessage request);
        

        [OperationContract()]
        GetCurrentCategorizationCatalogResponseMessage GetCurrentCategorizationCatalog(GetCurrentCategorizationCatalogRequestMessage request);
        

        [OperationContract()]
        CategorizationItemGetAllResponseMessage CategorizationItemGetAll(CategorizationItemGetAllRequestMessage request);
        

        [OperationContract()]
        GetComplexCategorizationItemsFromCategorizationIdResponseMessage GetComplexCategorizationItemsFromCategorizationId(GetComplexCategorizationItemsFromCategorizationIdRequestMessage request);
        

        [OperationContract()]
        InitCategorizationEditModelResponseMessage InitCategorizationEditModel(InitCategorizationEditModelRequestMessage request);
        

        [OperationContract()]
        CategorizationItemGetByIdResponseMessage CategorizationItemGetById(CategorizationItemGetByIdRequestMessage request);
        

        [OperationContract()]
        CUDCategorizationResponseMessage CUDCategorization(CUDCategorizationRequestMessage request);
        

        [OperationContract()]
        DeleteAcquisitionCategoryItemResponseMessage DeleteAcquisitionCategoryItem(DeleteAcquisitionCategoryItemRequestMessage request);
        

        [OperationContract()]
        CategorizationGetByIdResponseMessage CategorizationGetById(CategorizationGetByIdRequestMessage request);
        

        [OperationContract()]
        GetSimpleAndComplexCategorizationItemsFromCategorizationIdResponseMessage GetSimpleAndComplexCategorizationItemsFromCategorizationId(GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessage request);
        

        [OperationContract()]
        CategorizationGetAllResponseMessage CategorizationGetAll(CategorizationGetAllRequestMessage request);
        

        [OperationContract()]
        CUDCategorizationItemResponseMessage CUDCategorizationItem(CUDCategorizationItemRequestMessage request);
        

        [OperationContract()]
        GetCategoryMappingsResponseMessage GetCategoryMappings(GetCategoryMappingsRequestMessage request);
        

        [OperationContract()]
        GetUnusedCategoriesInGroupsResponseMessage GetUnusedCategoriesInGroups(GetUnusedCategoriesInGroupsRequestMessage request);
    }

    
    /// <summary>
    /// ShouldNotLoadAsync through LoadAsyncComplete are 0 to 3, and Pending through WaitingInCache
    /// are 4 to 9, all numbered by position.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public enum LoadCategoriesAsyncStateDataContract
    {
        
        /// <summary>
        /// At 0 this is the value of any unset field of this enum type, so an unset state reads as
        /// ShouldNotLoadAsync.
        /// </summary>
        [EnumMemberAttribute()]
        ShouldNotLoadAsync,
        
        [EnumMemberAttribute()]
        ShouldLoadAsync,
        
        [EnumMemberAttribute()]
        StartLoadAsync,
        
        /// <summary>
        /// Members below this one are numbered from 4 onward, so inserting a member above would
        /// shift their numbers while their wire names stayed the same.
        /// </summary>
        [EnumMemberAttribute()]
        LoadAsyncComplete,
        
        // Another version of this enum, which part 004's opportunity detail names (joined here, one type, all members).
        [EnumMemberAttribute()]
        Pending,
        
        [EnumMemberAttribute()]
        Started,
        
        [EnumMemberAttribute()]
        InProgress,
        
        [EnumMemberAttribute()]
        Completed,
        
        [EnumMemberAttribute()]
        Forced,
        
        /// <summary>
        /// WaitingInCache is 9; a new member appended below it leaves every existing number
        /// unchanged.
        /// </summary>
        [EnumMemberAttribute()]
        WaitingInCache,
    }

    
    /// <summary>
    /// Simple is 0 and Complex is 1, so an item type that is never set reads as Simple.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public enum CategorizationItemTypeDataContract
    {
        
        [EnumMemberAttribute()]
        Simple,
        
        [EnumMemberAttribute()]
        Complex,
    }
    
    /// <summary>
    /// The values run from 0 to 8 in order, and there is no Flags attribute, so members do not
    /// combine bitwise: Interest | MainCategory is 1 | 2 = 3, which is PriceList.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public enum CategorizationRulesDataContract
    {
        
        /// <summary>
        /// All is 0, so a rule field that is never set reads as All.
        /// </summary>
        [EnumMemberAttribute()]
        All,
        
        [EnumMemberAttribute()]
        Interest,
        
        [EnumMemberAttribute()]
        MainCategory,
        
        [EnumMemberAttribute()]
        PriceList,
        
        [EnumMemberAttribute()]
        RootNodeIsClickable,

        // The rule the ad instance edit's category search names (no entry is kept from it).
        [EnumMemberAttribute()]
        SourceCategorizationList,

        // The rule the budget group dialog's CALVALIO category search names (no entry is kept from it).
        [EnumMemberAttribute()]
        OR,

        // The rules the contract notice management's main category search names (no entry is kept from them).
        [EnumMemberAttribute()]
        soloNoAncestorsBlockSave,

        /// <summary>
        /// Leaf is 8 because of the eight members before it; any member inserted above it would
        /// move Leaf to 9.
        /// </summary>
        [EnumMemberAttribute()]
        Leaf,
    }
}
