/*
 * Builds the search-criterion text boxes for the CreditPackBulkAction model, one lazy initializer
 * per field: words to exclude, pack name, description, the lower and upper credit bounds, and pack
 * price. Each method runs the same steps: if its backing field is still null, it creates an
 * MVCViewTextBox bound to the matching node of Model.SearchCriteria.Value, then creates an
 * MVCViewElementNodeIdentifier that links that model node back to the box and holds the label
 * text. It then attaches an MVCViewLabel that shares that text and stores the box in ViewData
 * under its Name. Model and its SearchCriteria.Value must already be set before any of these
 * methods runs, because each one reads the criterion nodes directly. The methods are virtual, so a
 * derived controller can replace the setup of a single element and leave the others unchanged.
 */
using System.Web;
using System.Web.Mvc;
using System.ComponentModel;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using ReceiverSvcRef = Fenlalio.Receiver.Services.Contracts;
using MetadataSvcRef = Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using ReferenceDataSvcRef = Fenlalio.ReferenceData.Services.Contracts;
using CommunitySvcRef = AlneDex.Services.Community.Contracts;
using DocumentManagerCommon = Fenlalio.CommonLibrary.DocumentsManager.Common;
using TranslatorSvcRef = Fenlalio.Translator.Services.Contracts;
using TranslatorClient = Fenlalio.Translator.Mvc.Client;
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditPackBulkActionControllerGenerated : CommunityControllerBase<CreditPackBulkActionModel>
    {
        #region ***Properties***
        #endregion //Properties

        #region ***Constructors***
        #endregion //Constructors

        #region ***Initialization***
        #region *ViewElements*
        /// <summary>
        /// Initialize WordsToExclude2Search
        /// </summary>
        public virtual void InitializeWordsToExclude2SearchElement()
        {
            // The null guard makes the method idempotent: after the first call the field is set,
            // so later calls do nothing, and the box, its node identifier and its ViewData entry
            // are each created only once.
            if (this._txtWordsToExclude2Search == null)
            {
                // One wrapper instance is passed to both HelpText and Title, so whatever text it
                // holds appears in both places.
                var auxToolTip = new StringValueWrapper("");
                var currentController = this;
                // ValueNode is a lambda, so it reads
                // Model.SearchCriteria.Value.WordsToExclude2Search each time it is invoked and
                // follows the model if that node is replaced. Value holds the node as it was read
                // at this moment.
                this._txtWordsToExclude2Search = new MVCViewTextBox("Community.Credits.CreditPackBulkAction.txtWordsToExclude2Search") {
                    Controller = this,
                    Id = "txtWordsToExclude2Search",
                    Name = "txtWordsToExclude2Search",
                           ValueNode = () => Model.SearchCriteria.Value.WordsToExclude2Search,
                    HelpText = auxToolTip,
                    Title = auxToolTip,
                    Value = Model.SearchCriteria.Value.WordsToExclude2Search,
                    MaxLength = 200};
                MVCViewElementNodeIdentifier txtWordsToExclude2SearchNodeIdentifier = null;
                // The identifier wraps the same model node the box is bound to, and its Name
                // matches the box's Id and Name, so the node and the element can be matched by
                // that one string.
                txtWordsToExclude2SearchNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.WordsToExclude2Search) { Name="txtWordsToExclude2Search"};
                // Setting NodeId on the model node completes a two-way link: the box reaches the
                // node through ValueNode, and the node reaches its identifier through NodeId.
                Model.SearchCriteria.Value.WordsToExclude2Search.NodeId = txtWordsToExclude2SearchNodeIdentifier;
                // The label text is stored on the identifier rather than on the label control. The
                // label created next reuses this same wrapper object.
                txtWordsToExclude2SearchNodeIdentifier.Label = new StringValueWrapper("...none of these words");
                // The label is built with the same resource key as the text box but gets its own
                // Id with a Label suffix. Its Text is the identifier's Label wrapper, not a copy,
                // so both show the same text.
                var lblWordsToExclude2Search = new MVCViewLabel("Community.Credits.CreditPackBulkAction.txtWordsToExclude2Search") { Id = "WordsToExclude2SearchLabel", Controller = this, Text = txtWordsToExclude2SearchNodeIdentifier.Label};
                this._txtWordsToExclude2Search.AssociatedLabel = lblWordsToExclude2Search;
                // The ViewData key equals the box's Name, which is how a view would look the
                // element up. This runs only inside the null guard, so it happens only on the
                // first call.
                this.ViewData["txtWordsToExclude2Search"] = _txtWordsToExclude2Search;
            }//if
        }//InitializeWordsToExclude2SearchElement


        /// <summary>
        /// Initialize PackName
        /// </summary>
        public virtual void InitializePackNameElement()
        {
            // Same lazy pattern as the other initializers. Once _txtPackName is set, repeated
            // calls leave the existing box and its ViewData entry unchanged.
            if (this._txtPackName == null)
            {
                var auxToolTip = new StringValueWrapper("");
                var currentController = this;
                // Bound to the PackName criterion with a 200-character limit, the same limit as
                // the other free-text criteria here.
                this._txtPackName = new MVCViewTextBox("Community.Credits.CreditPackBulkAction.txtPackName") {
                    Controller = this,
                    Id = "txtPackName",
                    Name = "txtPackName",
                           ValueNode = () => Model.SearchCriteria.Value.PackName,
                    HelpText = auxToolTip,
                    Title = auxToolTip,
                    Value = Model.SearchCriteria.Value.PackName,
                    MaxLength = 200};
                MVCViewElementNodeIdentifier txtPackNameNodeIdentifier = null;
                txtPackNameNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PackName) { Name="txtPackName"};
                // Without this assignment, the PackName node would not point back to its
                // identifier, so code that goes from the model node to its element would not find
                // this box.
                Model.SearchCriteria.Value.PackName.NodeId = txtPackNameNodeIdentifier;
                txtPackNameNodeIdentifier.Label = new StringValueWrapper("Pack Name");
                // The label receives the same wrapper instance that was just assigned, so it
                // displays "Pack Name".
                var lblPackName = new MVCViewLabel("Community.Credits.CreditPackBulkAction.txtPackName") { Id = "PackNameLabel", Controller = this, Text = txtPackNameNodeIdentifier.Label};
                this._txtPackName.AssociatedLabel = lblPackName;
                this.ViewData["txtPackName"] = _txtPackName;
            }//if
        }//InitializePackNameElement


        /// <summary>
        /// Initialize Description
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            // The Description criterion follows the same steps in the same order. The model node
            // must exist before this runs because both Value and the identifier read it here.
            if (this._txtDescription == null)
            {
                var auxToolTip = new StringValueWrapper("");
                var currentController = this;
                // This box uses the 200-character limit, like the other text criteria.
                this._txtDescription = new MVCViewTextBox("Community.Credits.CreditPackBulkAction.txtDescription") {
                    Controller = this,
                    Id = "txtDescription",
                    Name = "txtDescription",
                           ValueNode = () => Model.SearchCriteria.Value.Description,
                    HelpText = auxToolTip,
                    Title = auxToolTip,
                    Value = Model.SearchCriteria.Value.Description,
                    MaxLength = 200};
                MVCViewElementNodeIdentifier txtDescriptionNodeIdentifier = null;
                txtDescriptionNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description) { Name="txtDescription"};
                // Links the Description node back to its identifier, in the same way as the other
                // fields.
                Model.SearchCriteria.Value.Description.NodeId = txtDescriptionNodeIdentifier;
                txtDescriptionNodeIdentifier.Label = new StringValueWrapper("Description");
                var lblDescription = new MVCViewLabel("Community.Credits.CreditPackBulkAction.txtDescription") { Id = "DescriptionLabel", Controller = this, Text = txtDescriptionNodeIdentifier.Label};
                this._txtDescription.AssociatedLabel = lblDescription;
                this.ViewData["txtDescription"] = _txtDescription;
            }//if
        }//InitializeDescriptionElement


        /// <summary>
        /// Initialize NrCreditsLower
        /// </summary>
        public virtual void InitializeNrCreditsLowerElement()
        {
            // NrCreditsLower is the lower end of the credit-count range. NrCreditsUpper, in the
            // next method, is the upper end, and each gets its own box.
            if (this._txtNrCreditsLower == null)
            {
                var auxToolTip = new StringValueWrapper("");
                var currentController = this;
                // The range and price fields use a MaxLength of 20 instead of 200. The box still
                // binds to the model node in the same way as the text fields.
                this._txtNrCreditsLower = new MVCViewTextBox("Community.Credits.CreditPackBulkAction.txtNrCreditsLower") {
                    Controller = this,
                    Id = "txtNrCreditsLower",
                    Name = "txtNrCreditsLower",
                           ValueNode = () => Model.SearchCriteria.Value.NrCreditsLower,
                    HelpText = auxToolTip,
                    Title = auxToolTip,
                    Value = Model.SearchCriteria.Value.NrCreditsLower,
                    MaxLength = 20};
                MVCViewElementNodeIdentifier txtNrCreditsLowerNodeIdentifier = null;
                txtNrCreditsLowerNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.NrCreditsLower) { Name="txtNrCreditsLower"};
                Model.SearchCriteria.Value.NrCreditsLower.NodeId = txtNrCreditsLowerNodeIdentifier;
                // The label text "Nr Credits From" pairs with "Nr Credits To" on the upper-bound
                // box, so the two read as one range in the form.
                txtNrCreditsLowerNodeIdentifier.Label = new StringValueWrapper("Nr Credits From");
                var lblNrCreditsLower = new MVCViewLabel("Community.Credits.CreditPackBulkAction.txtNrCreditsLower") { Id = "NrCreditsLowerLabel", Controller = this, Text = txtNrCreditsLowerNodeIdentifier.Label};
                this._txtNrCreditsLower.AssociatedLabel = lblNrCreditsLower;
                this.ViewData["txtNrCreditsLower"] = _txtNrCreditsLower;
            }//if
        }//InitializeNrCreditsLowerElement


        /// <summary>
        /// Initialize NrCreditsUpper
        /// </summary>
        public virtual void InitializeNrCreditsUpperElement()
        {
            // The upper bound is set up independently of the lower bound. Neither initializer
            // calls the other, so a caller must run both to get the full range.
            if (this._txtNrCreditsUpper == null)
            {
                var auxToolTip = new StringValueWrapper("");
                var currentController = this;
                // Same 20-character limit as the lower bound. Value captures the node at
                // construction time, while ValueNode re-reads it from Model when invoked.
                this._txtNrCreditsUpper = new MVCViewTextBox("Community.Credits.CreditPackBulkAction.txtNrCreditsUpper") {
                    Controller = this,
                    Id = "txtNrCreditsUpper",
                    Name = "txtNrCreditsUpper",
                           ValueNode = () => Model.SearchCriteria.Value.NrCreditsUpper,
                    HelpText = auxToolTip,
                    Title = auxToolTip,
                    Value = Model.SearchCriteria.Value.NrCreditsUpper,
                    MaxLength = 20};
                MVCViewElementNodeIdentifier txtNrCreditsUpperNodeIdentifier = null;
                txtNrCreditsUpperNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.NrCreditsUpper) { Name="txtNrCreditsUpper"};
                // Attaches the identifier to the NrCreditsUpper node so the node can be traced
                // back to this box.
                Model.SearchCriteria.Value.NrCreditsUpper.NodeId = txtNrCreditsUpperNodeIdentifier;
                txtNrCreditsUpperNodeIdentifier.Label = new StringValueWrapper("Nr Credits To");
                var lblNrCreditsUpper = new MVCViewLabel("Community.Credits.CreditPackBulkAction.txtNrCreditsUpper") { Id = "NrCreditsUpperLabel", Controller = this, Text = txtNrCreditsUpperNodeIdentifier.Label};
                this._txtNrCreditsUpper.AssociatedLabel = lblNrCreditsUpper;
                this.ViewData["txtNrCreditsUpper"] = _txtNrCreditsUpper;
            }//if
        }//InitializeNrCreditsUpperElement


        /// <summary>
        /// Initialize PackPrice
        /// </summary>
        public virtual void InitializePackPriceElement()
        {
            // This is the last initializer here, and it follows the same guard, bind, link, label
            // and publish steps as the others.
            if (this._txtPackPrice == null)
            {
                var auxToolTip = new StringValueWrapper("");
                var currentController = this;
                // PackPrice uses the 20-character limit shared with the credit bounds.
                this._txtPackPrice = new MVCViewTextBox("Community.Credits.CreditPackBulkAction.txtPackPrice") {
                    Controller = this,
                    Id = "txtPackPrice",
                    Name = "txtPackPrice",
                           ValueNode = () => Model.SearchCriteria.Value.PackPrice,
                    HelpText = auxToolTip,
                    Title = auxToolTip,
                    Value = Model.SearchCriteria.Value.PackPrice,
                    MaxLength = 20};
                MVCViewElementNodeIdentifier txtPackPriceNodeIdentifier = null;
                txtPackPriceNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PackPrice) { Name="txtPackPrice"};
                Model.SearchCriteria.Value.PackPrice.NodeId = txtPackPriceNodeIdentifier;
                // The identifier keeps the "Pack Price" text, and the label below displays that
                // same wrapper.
                txtPackPriceNodeIdentifier.Label = new StringValueWrapper("Pack Price");
                var lblPackPrice = new MVCViewLabel("Community.Credits.CreditPackBulkAction.txtPackPrice") { Id = "PackPriceLabel", Controller = this, Text = txtPackPriceNodeIdentifier.Label};
                this._txtPackPrice.AssociatedLabel = lblPackPrice;
                // Stores the price box under "txtPackPrice", matching its Name and Id like every
                // other key set here.
                this.ViewData["txtPackPrice"] = _txtPackPrice;
            }//if
        }//InitializePackPriceElement
        #endregion *ViewElements*
        #endregion***Initialization***
    }//CreditPackBulkAction
}//Namespace
