namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// A strongly-typed MVC model for data package GetMainNotificationEmailByCompanyCodeQueryResultSet, that acts as a <see cref="NodeBase"/> based node<br />
    /// <br />
    /// To be used together with <see cref="ICompaniesRequests"/> and <see cref="ICompaniesResponses"/>.
    /// </summary>
    [System.Serializable()]
    public abstract class GetMainNotificationEmailByCompanyCodeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Assigned and added as a child in the constructor. IsDirty dereferences it and assumes it
        /// is not null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _notificationsEmailAddress;


        /// <summary>
        /// Gets the notifications email address value node.
        /// </summary>
        /// <value>
        /// The notifications email address value node.
        /// </value>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode NotificationsEmailAddress
        {
			// Returns the node registered in the constructor unless a subclass has replaced it.
			get
			{
				return _notificationsEmailAddress;
			}


			// A subclass that assigns a new node must also register it, because this setter does
			// not call AddChildNode.
			protected set
			{
				// The old node remains a child of the tree after it is replaced here.
				_notificationsEmailAddress = value;
			}
        }

        /// <summary>
        /// Gets a value node indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        /// The is dirty value node.
        /// </value>
        public override bool IsDirty
        {
			// True when the base or the notifications e-mail address node reports unsaved changes.
			get
			{
                // This reads _notificationsEmailAddress directly, so it throws if the field has
                // been set to null.
                return base.IsDirty || _notificationsEmailAddress.IsDirty;
			}
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetMainNotificationEmailByCompanyCodeQueryResultSetModelGenerated"/> class.
        /// </summary>
        public GetMainNotificationEmailByCompanyCodeQueryResultSetModelGenerated()
        {
			// The node is created before it is registered and before IsDirty can read it.
			NotificationsEmailAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();

			// This registers the node as a child of the model in the tree.
			base.AddChildNode(NotificationsEmailAddress);

			// The validator is assigned only after the child node exists.
			base.Validator = new AlneDex.Mvc.Community.Companies.Models.GetMainNotificationEmailByCompanyCodeQueryResultSetModelValidator();
        }
    }
}
