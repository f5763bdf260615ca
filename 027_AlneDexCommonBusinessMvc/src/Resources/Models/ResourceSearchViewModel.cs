namespace AlneDex.CommonBusiness.Mvc.Resources.Models
{
    #region Imports

    using AlneDex.CommonBusiness.Mvc.Resources.Models.Generated;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

    #endregion

    /// <summary>
    /// Represents the view model for resource search view and related views 
    /// </summary>
    [Serializable]
    public class ResourceSearchViewModel : ResourceSearchViewModelGenerated
    {
        #region Internal members

        private bool _single;
        private ResourceModel _selectedResourceModel;

        /// <summary>
        /// Starts false, so paging continues until something sets it.
        /// </summary>
        private bool _reachedEndPage = false;

        private PaginatorStyleType _pagingStyle;
        #endregion

        private string _lastResourceSearcher;

        #region Constructor
        public ResourceSearchViewModel(ResourceSearchViewInitActionEnum? initAction, ResourceSearchViewPerspectiveEnum? initPerspective) : base(initAction,initPerspective)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Represents the current selected resource if any.
        /// </summary>
        public ResourceModel SelectedResource
        {
            get
            {
                return _selectedResourceModel;
            }
            set
            {
                // The model is stored even when null or without a code; in those cases
                // SelectedResourceCode keeps its previous node.
                _selectedResourceModel = value;
                if (value != null && value.Code.HasValue)
                {
                    // Writes into the child node registered in the constructor instead of replacing it.
                    SelectedResourceCode.Value = value.Code.Value;
                }
            }
        }

        /// <summary>
        /// If true, there are no more resorces to be loaded into the result grid. (Stop paging)
        /// </summary>
        public bool ReachedEndPage
        {
            get { return _reachedEndPage; }
            set { _reachedEndPage = value; }
        }

        /// <summary>
        /// Represents the style of paging that should be used. Cab be set in a controller action or directly in the view model.
        /// </summary>
        public PaginatorStyleType PagingStyle
        {
            get { return _pagingStyle; }
            set { _pagingStyle = value; }
        }

        /// <summary>
        /// Represents if we are in a single select (picker) modal dialog.
        /// </summary>
        public bool Single
        {
            get { return _single; }
            // Only this assembly can switch single selection mode; other code can only read it.
            internal set { _single = value; }
        }

        /// <summary>
        /// Backing field name differs from the property name; both refer to the same value.
        /// </summary>
        public string LastResourceSearched
        {
            get
            {
                return _lastResourceSearcher;
            }
            set
            {
                _lastResourceSearcher = value;
            }
        }
        #endregion
    }
}
