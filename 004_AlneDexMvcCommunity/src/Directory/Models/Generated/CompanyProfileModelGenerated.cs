/*
 * Defines an abstract company profile model whose data lives in typed value nodes, each registered
 * as a child of the entity base. The constructor creates every node and assigns it through its
 * property before adding it as a child, so the setters can attach their handlers. Those handlers
 * keep each related item's ProfileId equal to this profile's Id while the item is attached, and
 * clear it to null when the item is detached or replaced. IsDirty combines the base flag with
 * every node's flag. Clone(bool) builds a concrete CompanyProfileModel by copying scalar values
 * and deep-cloning each related item with the same markAsNew flag.
 */
namespace AlneDex.Mvc.Community.Directory.Models.Generated {
    /// <summary>
    ///CompanyProfileModel A model for CompanyProfile
    ///This source file is generated and cannot be changed manually!
    ///It will be automatically updated in case of a change.
    ///</summary>
    [System.Serializable()]
    public abstract class CompanyProfileModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        
        /// <summary>
        /// Backing fields for the node properties. The constructor fills every one of them, and
        /// IsDirty and Clone read them without null checks.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _ownerId;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _viewsCounter;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _expertiseInfo;
        
        /// <summary>
        /// The three collection nodes raise add and remove events, which the property setters use
        /// to set or clear each item's ProfileId.
        /// </summary>
        private NewsModelValueNodeCollectionValueNode _news;
        
        private RecomendationModelValueNodeCollectionValueNode _recomendations;
        
        private CertificationModelValueNodeCollectionValueNode _certifications;
        
        /// <summary>
        /// The three single-item nodes raise TypedValueChanged, which their setters may use to move
        /// ProfileId from the old value to the new one.
        /// </summary>
        private CompanyRatingsModelValueNode _ratings;
        
        private CompanyIconsModelValueNode _icons;
        
        private CompanyCountersModelValueNode _counters;
        
        /// <summary>
        /// A list of Int64 nodes. Unlike the collections above, no handler touches its items.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode _favouritesIds;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _selectedFiscalYearId;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode OwnerId {
            get {
                return this._ownerId;
            }
            protected set {
                this._ownerId = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ViewsCounter {
            get {
                return this._viewsCounter;
            }
            protected set {
                this._viewsCounter = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExpertiseInfo {
            get {
                return this._expertiseInfo;
            }
            protected set {
                this._expertiseInfo = value;
            }
        }

        /// <summary>
        /// Swapping the collection moves both handlers from the old node to the new one, so only
        /// the current collection updates item ownership.
        /// </summary>
        public virtual NewsModelValueNodeCollectionValueNode News {
            get {
                return this._news;
            }
            protected set {
                // Assigning the node already held does nothing, so the handlers are not attached
                // to the same collection twice through this setter.
                if ((this._news != value)) {
                    // Detaching from the outgoing collection means later adds or removes on it no
                    // longer change ProfileId values on its items.
                    if ((this._news != null)) {
                        this._news.AddedValueItem -= new System.Action<NewsModelValueNode>(this.NewsOnAddedValueItem);
                        this._news.RemovedValueItem -= new System.Action<NewsModelValueNode>(this.NewsOnRemovedValueItem);
                    }
                    this._news = value;
                    if ((this._news != null)) {
                        this._news.AddedValueItem += new System.Action<NewsModelValueNode>(this.NewsOnAddedValueItem);
                        this._news.RemovedValueItem += new System.Action<NewsModelValueNode>(this.NewsOnRemovedValueItem);
                    }
                }
            }
        }
        
        /// <summary>
        /// A removed item's ProfileId is set to null, so it points at no profile once it leaves the
        /// collection.
        /// </summary>
        private void NewsOnRemovedValueItem(NewsModelValueNode childNode) {
            childNode.Value.ProfileId.Value = default(long?);
        }
        
        /// <summary>
        /// Reads Id.Value when the add happens. With Id 42, an added item gets ProfileId 42. These
        /// handlers do not revisit items already in the collection if Id changes afterwards.
        /// </summary>
        private void NewsOnAddedValueItem(NewsModelValueNode childNode) {
            childNode.Value.ProfileId.Value = this.Id.Value;
        }

        /// <summary>
        /// Wired the same way as News: items added get this profile's Id as ProfileId, and items
        /// removed get null.
        /// </summary>
        public virtual RecomendationModelValueNodeCollectionValueNode Recomendations {
            get {
                return this._recomendations;
            }
            protected set {
                if ((this._recomendations != value)) {
                    if ((this._recomendations != null)) {
                        this._recomendations.AddedValueItem -= new System.Action<RecomendationModelValueNode>(this.RecomendationsOnAddedValueItem);
                        this._recomendations.RemovedValueItem -= new System.Action<RecomendationModelValueNode>(this.RecomendationsOnRemovedValueItem);
                    }
                    this._recomendations = value;
                    if ((this._recomendations != null)) {
                        this._recomendations.AddedValueItem += new System.Action<RecomendationModelValueNode>(this.RecomendationsOnAddedValueItem);
                        this._recomendations.RemovedValueItem += new System.Action<RecomendationModelValueNode>(this.RecomendationsOnRemovedValueItem);
                    }
                }
            }
        }
        
        /// <summary>
        /// Clears ownership of a recommendation that leaves the collection.
        /// </summary>
        private void RecomendationsOnRemovedValueItem(RecomendationModelValueNode childNode) {
            childNode.Value.ProfileId.Value = default(long?);
        }
        
        private void RecomendationsOnAddedValueItem(RecomendationModelValueNode childNode) {
            childNode.Value.ProfileId.Value = this.Id.Value;
        }

        /// <summary>
        /// Wired the same way as News and Recomendations, for certification items.
        /// </summary>
        public virtual CertificationModelValueNodeCollectionValueNode Certifications {
            get {
                return this._certifications;
            }
            protected set {
                if ((this._certifications != value)) {
                    if ((this._certifications != null)) {
                        this._certifications.AddedValueItem -= new System.Action<CertificationModelValueNode>(this.CertificationsOnAddedValueItem);
                        this._certifications.RemovedValueItem -= new System.Action<CertificationModelValueNode>(this.CertificationsOnRemovedValueItem);
                    }
                    this._certifications = value;
                    if ((this._certifications != null)) {
                        this._certifications.AddedValueItem += new System.Action<CertificationModelValueNode>(this.CertificationsOnAddedValueItem);
                        this._certifications.RemovedValueItem += new System.Action<CertificationModelValueNode>(this.CertificationsOnRemovedValueItem);
                    }
                }
            }
        }
        
        private void CertificationsOnRemovedValueItem(CertificationModelValueNode childNode) {
            childNode.Value.ProfileId.Value = default(long?);
        }
        
        /// <summary>
        /// Stamps the certification with the current Id.Value at the moment it is added.
        /// </summary>
        private void CertificationsOnAddedValueItem(CertificationModelValueNode childNode) {
            childNode.Value.ProfileId.Value = this.Id.Value;
        }

        /// <summary>
        /// Unlike the collections, the handler is attached only when the incoming node's Value is
        /// null at assignment. It is detached from the outgoing node only when that node's Value is
        /// null at that moment. A node that already holds a value is taken without a handler.
        /// </summary>
        public virtual CompanyRatingsModelValueNode Ratings {
            get {
                return this._ratings;
            }
            protected set {
                if ((this._ratings != value)) {
                    if (((this._ratings != null) 
                                && (this._ratings.Value == null))) {
                        this._ratings.TypedValueChanged -= this._ratings_TypedValueChanged;
                    }
                    this._ratings = value;
                    if (((this._ratings != null) 
                                && (this._ratings.Value == null))) {
                        this._ratings.TypedValueChanged += this._ratings_TypedValueChanged;
                    }
                }
            }
        }
        
        /// <summary>
        /// Moves ownership when the value is swapped. With Id 42, replacing rating A by rating B
        /// sets A's ProfileId to null and B's to 42. Either side may be null, as when a first value
        /// is set or a value is cleared.
        /// </summary>
        private void _ratings_TypedValueChanged(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeValueChangedEventArguments<CompanyRatingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> args) {
            if ((args.OldValue != null)) {
                args.OldValue.ProfileId.Value = default(long?);
            }
            if ((args.NewValue != null)) {
                args.NewValue.ProfileId.Value = this.Id.Value;
            }
        }

        /// <summary>
        /// Uses the same conditional wiring as Ratings: the handler is attached only when the
        /// node's Value is null at assignment.
        /// </summary>
        public virtual CompanyIconsModelValueNode Icons {
            get {
                return this._icons;
            }
            protected set {
                if ((this._icons != value)) {
                    if (((this._icons != null) 
                                && (this._icons.Value == null))) {
                        this._icons.TypedValueChanged -= this._icons_TypedValueChanged;
                    }
                    this._icons = value;
                    if (((this._icons != null) 
                                && (this._icons.Value == null))) {
                        this._icons.TypedValueChanged += this._icons_TypedValueChanged;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same ownership transfer as for ratings: the old icons value loses its ProfileId and the
        /// new one takes this.Id.Value.
        /// </summary>
        private void _icons_TypedValueChanged(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeValueChangedEventArguments<CompanyIconsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> args) {
            if ((args.OldValue != null)) {
                args.OldValue.ProfileId.Value = default(long?);
            }
            if ((args.NewValue != null)) {
                args.NewValue.ProfileId.Value = this.Id.Value;
            }
        }

        /// <summary>
        /// Uses the same conditional wiring as Ratings and Icons, for the counters value.
        /// </summary>
        public virtual CompanyCountersModelValueNode Counters {
            get {
                return this._counters;
            }
            protected set {
                if ((this._counters != value)) {
                    if (((this._counters != null) 
                                && (this._counters.Value == null))) {
                        this._counters.TypedValueChanged -= this._counters_TypedValueChanged;
                    }
                    this._counters = value;
                    if (((this._counters != null) 
                                && (this._counters.Value == null))) {
                        this._counters.TypedValueChanged += this._counters_TypedValueChanged;
                    }
                }
            }
        }
        
        /// <summary>
        /// The old counters value gets a null ProfileId and the new one gets the current Id.Value.
        /// </summary>
        private void _counters_TypedValueChanged(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeValueChangedEventArguments<CompanyCountersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> args) {
            if ((args.OldValue != null)) {
                args.OldValue.ProfileId.Value = default(long?);
            }
            if ((args.NewValue != null)) {
                args.NewValue.ProfileId.Value = this.Id.Value;
            }
        }

        /// <summary>
        /// The setter attaches nothing, because its items are plain ids and not models with a
        /// ProfileId.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode FavouritesIds {
            get {
                return this._favouritesIds;
            }
            protected set {
                this._favouritesIds = value;
            }
        }

        /// <summary>
        /// A plain Int64 node, copied by value in Clone like OwnerId.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SelectedFiscalYearId {
            get {
                return this._selectedFiscalYearId;
            }
            protected set {
                this._selectedFiscalYearId = value;
            }
        }
        
        /// <summary>
        /// True if the base reports a change or any one of the eleven nodes does. It relies on
        /// every field being non-null, as the constructor leaves them.
        /// </summary>
        public override bool IsDirty {
            get {
                return (base.IsDirty 
                            || (((((((((((this._ownerId.IsDirty 
                            || this._viewsCounter.IsDirty) 
                            || this._expertiseInfo.IsDirty) 
                            || this._news.IsDirty) 
                            || this._recomendations.IsDirty) 
                            || this._certifications.IsDirty) 
                            || this._ratings.IsDirty) 
                            || this._icons.IsDirty) 
                            || this._counters.IsDirty) 
                            || this._favouritesIds.IsDirty) 
                            || this._selectedFiscalYearId.IsDirty)));
            }
        }
        
        /// <summary>
        /// The base constructor runs first, so Id and the child list exist before any node is
        /// registered.
        /// </summary>
        public CompanyProfileModelGenerated() : 
                base() {
            // Each node goes through its property setter, which attaches the collection and
            // value-change handlers, and AddChildNode then registers it so the base can track it.
            this.OwnerId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.OwnerId);
            this.ViewsCounter = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.ViewsCounter);
            this.ExpertiseInfo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ExpertiseInfo);
            // The collection setters subscribe here, so items later added to News get this
            // profile's Id as ProfileId.
            this.News = new NewsModelValueNodeCollectionValueNode();
            this.AddChildNode(this.News);
            this.Recomendations = new RecomendationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Recomendations);
            this.Certifications = new CertificationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Certifications);
            // Ratings, Icons and Counters attach their handler here only if the new node's Value
            // is null at this point.
            this.Ratings = new CompanyRatingsModelValueNode();
            this.AddChildNode(this.Ratings);
            this.Icons = new CompanyIconsModelValueNode();
            this.AddChildNode(this.Icons);
            this.Counters = new CompanyCountersModelValueNode();
            this.AddChildNode(this.Counters);
            this.FavouritesIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode();
            this.AddChildNode(this.FavouritesIds);
            this.SelectedFiscalYearId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.SelectedFiscalYearId);
            // Assigns the validator for this model once every node it may inspect has been
            // created.
            this.Validator = new CompanyProfileModelValidator();
        }
        
        /// <summary>
        /// Passes markAsNew as false, so the copy keeps the source's Id and nested items are cloned
        /// the same way.
        /// </summary>
        public override object Clone() {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Returns the concrete CompanyProfileModel, because this class is abstract. The markAsNew
        /// flag is passed to every nested Clone call, so related items are copied in the same mode
        /// as the profile.
        /// </summary>
        public virtual CompanyProfileModel Clone(bool markAsNew) {
            CompanyProfileModel res = new CompanyProfileModel();
            // The Id is copied first and is replaced below only when markAsNew is true. A plain
            // clone therefore shares the source's Id. It is set before any child is added, so
            // children take the clone's final Id.
            res.Id.Value = this.Id.Value;
            if (markAsNew) {
                // MarkNew runs before the Id is replaced. The whole Id node is swapped for a
                // generated one, not just its Value.
                res.MarkNew();
                res.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            // Scalar values are copied into the clone's own nodes, so the clone shares values but
            // not nodes with the source.
            res.OwnerId.Value = this.OwnerId.Value;
            res.ViewsCounter.Value = this.ViewsCounter.Value;
            res.ExpertiseInfo.Value = this.ExpertiseInfo.Value;
            // A collection with no value or zero items is skipped. For example, a source with zero
            // news items leaves the clone's News node as its constructor created it.
            if ((this.News.HasValue 
                        && (this.News.Value.ChildNodesCount > 0))) {
                res.News.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NewsModelValueNode>();
                foreach (NewsModelValueNode child in this.News.Value) {
                    // Each news model is cloned with the same flag and wrapped in a new node, so
                    // the clone and the source share no item nodes.
                    res.News.Value.AddChildNode(new NewsModelValueNode(child.Value.Clone(markAsNew)));
                }
            }
            // Recommendations follow the News rule: they are copied only when present and
            // non-empty, each one deep-cloned.
            if ((this.Recomendations.HasValue 
                        && (this.Recomendations.Value.ChildNodesCount > 0))) {
                res.Recomendations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RecomendationModelValueNode>();
                foreach (RecomendationModelValueNode child in this.Recomendations.Value) {
                    res.Recomendations.Value.AddChildNode(new RecomendationModelValueNode(child.Value.Clone(markAsNew)));
                }
            }
            // Certifications are copied under the same present-and-non-empty rule, each one
            // deep-cloned into a fresh node.
            if ((this.Certifications.HasValue 
                        && (this.Certifications.Value.ChildNodesCount > 0))) {
                res.Certifications.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificationModelValueNode>();
                foreach (CertificationModelValueNode child in this.Certifications.Value) {
                    res.Certifications.Value.AddChildNode(new CertificationModelValueNode(child.Value.Clone(markAsNew)));
                }
            }
            // HasValue chooses between a deep clone of the ratings model and null, so a source
            // without ratings gives a clone without ratings.
            res.Ratings.Value = (this.Ratings.HasValue ? this.Ratings.Value.Clone(markAsNew) : null);
            // Icons use the same rule: a deep clone when a value is present, otherwise null.
            res.Icons.Value = (this.Icons.HasValue ? this.Icons.Value.Clone(markAsNew) : null);
            // Counters use the same rule: a deep clone when a value is present, otherwise null.
            res.Counters.Value = (this.Counters.HasValue ? this.Counters.Value.Clone(markAsNew) : null);
            if ((this.FavouritesIds.HasValue 
                        && (this.FavouritesIds.Value.ChildNodesCount > 0))) {
                // Each id value is copied into a new Int64ValueNode, so the clone does not share
                // nodes with the source.
                res.FavouritesIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode child in this.FavouritesIds.Value) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode idNode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
                    idNode.Value = child.Value;
                    res.FavouritesIds.Value.AddChildNode(idNode);
                }
            }
            // The selected fiscal year id is copied by value after every collection and
            // single-item node has been cloned.
            res.SelectedFiscalYearId.Value = this.SelectedFiscalYearId.Value;
            return res;
        }
    }
}
