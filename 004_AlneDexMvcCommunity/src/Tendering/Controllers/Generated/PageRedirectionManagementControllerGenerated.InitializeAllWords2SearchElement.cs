/*
 * Builds, on demand, the search-form inputs for page redirection management: text boxes for the
 * word search, the advanced word search, the id and the title, and date-time boxes for the start
 * and end of the active range. Each initializer runs once per controller instance, guarded by a
 * null check on its backing field. Each one binds its element to a node of
 * Model.SearchCriteria.Value, tags that node with a node identifier that carries a name and a
 * caption, builds an MVCViewLabel from that caption, and stores the element in ViewData under its
 * element name for the view to fetch. Base.Model, its SearchCriteria and SearchCriteria.Value are
 * read directly, so they must be non-null before any initializer is called.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using AlneDex.Mvc.Community.Tendering.Models;

    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>
    {

        
        /// <summary>
        /// Creates the main word-search text box, limited to 80 characters. It is the only
        /// initializer here that attaches a key-press trigger.
        /// </summary>
        public virtual void InitializeAllWords2SearchElement ()
        {
            // The early return makes repeat calls do nothing, so the element, its label, the
            // ViewData entry and the trigger are created only once. Without it, each call would
            // rebuild the element and overwrite the node identifier again.
            if (_txtAllWords2Search != null)
            {
                return;
            }
            // One empty wrapper instance is shared by HelpText and Title, so neither shows any
            // text by default.
            var defaultTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // ValueNode is a lambda that reads base.Model each time it is invoked, so it follows
            // later changes to SearchCriteria. Value, by contrast, holds the node read at this
            // moment.
            this._txtAllWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.PageRedirectionManagement.txtAllWords2Search")
                                       {
                                           Controller = this,
                                           Id = "txtAllWords2Search",
                                           Name = "txtAllWords2Search",
                                           ValueNode = () => base.Model.SearchCriteria.Value.AllWords2Search,
                                           HelpText = defaultTitle,
                                           Title = defaultTitle,
                                           Value = base.Model.SearchCriteria.Value.AllWords2Search,
                                           MaxLength = 80
                                       };
			// The node identifier must be assigned before the label is built, because the label's
			// text is read back from it. The caption set here is "...all these words".
			base.Model.SearchCriteria.Value.AllWords2Search.NodeId = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.AllWords2Search)
				{ Name = "txtAllWords2Search", Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words")};
            // The cast to MVCViewElementNodeIdentifier succeeds because NodeId was set to that
            // type in the statement just above.
            var label =new MVCViewLabel("Community.Tendering.PageRedirectionManagement.txtAllWords2Search")
			{
                Id = "AllWords2SearchLabel",
				Controller = this,
                Text = ((MVCViewElementNodeIdentifier)base.Model.SearchCriteria.Value.AllWords2Search.NodeId).Label
			};
            _txtAllWords2Search.AssociatedLabel = label;

            // The key matches the element's Id and Name. Storing again under the same key replaces
            // the earlier entry.
            base.ViewData["txtAllWords2Search"] = _txtAllWords2Search;

			// The Enter-key trigger is given the id that GetId returns for "btnGoButton". It is
			// added after the element is fully configured and, because of the guard, only once.
			_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
		}
        
        /// <summary>
        /// Advanced variant of the word box. It binds to the same AllWords2Search node as the main
        /// box, so both inputs read and show a single model value.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement ()
        {
            if (_txtAllWords2SearchAdvanced != null)
            {
                return;
            }
            var defaultTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // The element key, Id and Name differ from the main box only by the "Advanced" suffix,
            // which keeps the two ViewData entries apart.
            this._txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.PageRedirectionManagement.txtAllWords2SearchAdvanced")
                                       {
                                           Controller = this,
                                           Id = "txtAllWords2SearchAdvanced",
                                           Name = "txtAllWords2SearchAdvanced",
                                           ValueNode = () => base.Model.SearchCriteria.Value.AllWords2Search,
                                           HelpText = defaultTitle,
                                           Title = defaultTitle,
                                           Value = base.Model.SearchCriteria.Value.AllWords2Search,
                                           MaxLength = 80
                                       };
			// This overwrites the NodeId that InitializeAllWords2SearchElement puts on the same
			// node. Whichever of the two initializers runs last decides the identifier's Name,
			// while the caption is identical in both.
			base.Model.SearchCriteria.Value.AllWords2Search.NodeId = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.AllWords2Search)
				{ Name = "txtAllWords2SearchAdvanced", Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words")};
            var label =new MVCViewLabel("Community.Tendering.PageRedirectionManagement.txtAllWords2SearchAdvanced")
			{
                Id = "AllWords2SearchAdvancedLabel",
				Controller = this,
                Text = ((MVCViewElementNodeIdentifier)base.Model.SearchCriteria.Value.AllWords2Search.NodeId).Label
			};
            _txtAllWords2SearchAdvanced.AssociatedLabel = label;

            // Unlike the main word box, no Enter-key trigger is attached here.
            base.ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
		}
        
        /// <summary>
        /// Creates the id text box, capped at 19 characters and bound to SearchCriteria.Value.Id,
        /// with the caption "Redirection Id".
        /// </summary>
        public virtual void InitializeIdElement ()
        {
            if (_txtId != null)
            {
                return;
            }
            var defaultTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // The element follows the same pattern as the word boxes: an empty shared title and
            // help text, a re-reading ValueNode lambda and a Value captured now.
            this._txtId = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.PageRedirectionManagement.txtId")
                                       {
                                           Controller = this,
                                           Id = "txtId",
                                           Name = "txtId",
                                           ValueNode = () => base.Model.SearchCriteria.Value.Id,
                                           HelpText = defaultTitle,
                                           Title = defaultTitle,
                                           Value = base.Model.SearchCriteria.Value.Id,
                                           MaxLength = 19
                                       };
			base.Model.SearchCriteria.Value.Id.NodeId = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.Id)
				{ Name = "txtId", Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Redirection Id")};
            var label =new MVCViewLabel("Community.Tendering.PageRedirectionManagementBulkAction.txtId")
			{
                Id = "IdLabel",
				Controller = this,
                Text = ((MVCViewElementNodeIdentifier)base.Model.SearchCriteria.Value.Id.NodeId).Label
			};
            _txtId.AssociatedLabel = label;

            // Stored under "txtId", the same string as the element's Name.
            base.ViewData["txtId"] = _txtId;
		}
        
        /// <summary>
        /// Creates the title text box, capped at 100 characters and captioned "Title". It uses the
        /// same build, tag, label and store sequence as the other text boxes.
        /// </summary>
        public virtual void InitializeTitleElement ()
        {
            if (_txtTitle != null)
            {
                return;
            }
            var defaultTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            this._txtTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.PageRedirectionManagement.txtTitle")
                                       {
                                           Controller = this,
                                           Id = "txtTitle",
                                           Name = "txtTitle",
                                           ValueNode = () => base.Model.SearchCriteria.Value.Title,
                                           HelpText = defaultTitle,
                                           Title = defaultTitle,
                                           Value = base.Model.SearchCriteria.Value.Title,
                                           MaxLength = 100
                                       };
			// The node's identifier name "txtTitle" matches the element Name, which ties the model
			// node to this input.
			base.Model.SearchCriteria.Value.Title.NodeId = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.Title)
				{ Name = "txtTitle", Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Title")};
            var label =new MVCViewLabel("Community.Tendering.PageRedirectionManagementBulkAction.txtTitle")
			{
                Id = "TitleLabel",
				Controller = this,
                Text = ((MVCViewElementNodeIdentifier)base.Model.SearchCriteria.Value.Title.NodeId).Label
			};
            _txtTitle.AssociatedLabel = label;

            base.ViewData["txtTitle"] = _txtTitle;
		}
    
		
        /// <summary>
        /// Creates the date-time box for the start of the active range. Unlike the text boxes, its
        /// HelpText and Title default to "Active From" rather than an empty string, and it sets no
        /// MaxLength.
        /// </summary>
        public virtual void InitializeActiveFromElement ()
        {
            if (_dtmbActiveFrom != null)
            {
                return;
            }
            var defaultTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active From");

            // The ValueNode lambda and Value both point at SearchCriteria.Value.ActiveFrom,
            // following the same deferred-versus-immediate split as the text boxes.
            this._dtmbActiveFrom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.PageRedirectionManagement.dtmbActiveFrom")
                                       {
                                           Controller = this,
                                           Id = "dtmbActiveFrom",
                                           Name = "dtmbActiveFrom",
                                           ValueNode = () => base.Model.SearchCriteria.Value.ActiveFrom,
                                           HelpText = defaultTitle,
                                           Title = defaultTitle,
                                           Value = base.Model.SearchCriteria.Value.ActiveFrom,
                                       };
                        // ValidateWorkingHours is called here, after the element exists, and is
                        // given the element and the model path string
                        // "Model_SearchCriteria_ActiveFrom". Its result is wrapped in a
                        // BooleanValueWrapper at initialization time.
                        _dtmbActiveFrom.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbActiveFrom, "Model_SearchCriteria_ActiveFrom"));

			// The caption "Active From" matches the default title above, so the label and the
			// tooltip text agree.
			base.Model.SearchCriteria.Value.ActiveFrom.NodeId = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.ActiveFrom)
				{ Name = "dtmbActiveFrom", Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active From")};
            var label =new MVCViewLabel("Community.Tendering.PageRedirectionManagementBulkAction.dtmbActiveFrom")
			{
                Id = "ActiveFromLabel",
				Controller = this,
                Text = ((MVCViewElementNodeIdentifier)base.Model.SearchCriteria.Value.ActiveFrom.NodeId).Label
			};
            _dtmbActiveFrom.AssociatedLabel = label;

            // Stored under "dtmbActiveFrom", matching the element's Name.
            base.ViewData["dtmbActiveFrom"] = _dtmbActiveFrom;
		}
        
        /// <summary>
        /// Creates the date-time box for the end of the active range. Its title, help text and
        /// caption all use the string "ActiveUntil".
        /// </summary>
        public virtual void InitializeActiveUntilElement ()
        {
            if (_dtmbActiveUntil != null)
            {
                return;
            }
            var defaultTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ActiveUntil");

            this._dtmbActiveUntil = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.PageRedirectionManagement.dtmbActiveUntil")
                                       {
                                           Controller = this,
                                           Id = "dtmbActiveUntil",
                                           Name = "dtmbActiveUntil",
                                           ValueNode = () => base.Model.SearchCriteria.Value.ActiveUntil,
                                           HelpText = defaultTitle,
                                           Title = defaultTitle,
                                           Value = base.Model.SearchCriteria.Value.ActiveUntil,
                                       };
                        // The working-hours setup is the same as for the start box, but uses the
                        // model path for ActiveUntil. It runs before the label is built and does
                        // not depend on the node identifier.
                        _dtmbActiveUntil.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbActiveUntil, "Model_SearchCriteria_ActiveUntil"));

			// The identifier must exist before the label on the next statement reads its caption
			// through the cast.
			base.Model.SearchCriteria.Value.ActiveUntil.NodeId = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.ActiveUntil)
				{ Name = "dtmbActiveUntil", Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ActiveUntil")};
            var label =new MVCViewLabel("Community.Tendering.PageRedirectionManagementBulkAction.dtmbActiveUntil")
			{
                Id = "ActiveUntilLabel",
				Controller = this,
                Text = ((MVCViewElementNodeIdentifier)base.Model.SearchCriteria.Value.ActiveUntil.NodeId).Label
			};
            _dtmbActiveUntil.AssociatedLabel = label;

            // Stored under "dtmbActiveUntil", matching the element's Name, so the view fetches it
            // by that key.
            base.ViewData["dtmbActiveUntil"] = _dtmbActiveUntil;
		}
    
	}
}
