/*
 * Builds five search text boxes for the procedure request management view, one per criterion held
 * in Model.SearchCriteria.Value: all-words search, reference, name, unique identifier and buyer
 * dossier unique identifier. Each method follows the same sequence. It creates the text box once,
 * bound to its criterion node, and gives that node an identifier carrying the element name and a
 * label text. It then attaches a label element and publishes the box in ViewData under its id. The
 * methods share the controller's Model and ViewData and the backing fields they fill, and
 * Model.SearchCriteria.Value must already hold the criterion nodes when they run.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.ReferenceData;

using AlneDex.CommonBusiness.Services.Contracts.Generated;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.Mvc.Community;

using AlneDex.Mvc.Marketplace;

using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///  ProcedureRequestManagement generated controller class. Backs all functionality for the related view.
    /// </summary>
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
    {
        /// <summary>
        /// Initializes the MVCViewTextBox AllWords2SearchAdvanced element for default Grid View ...
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement( )
        {
            // The null check makes the method idempotent. A second call leaves the existing box,
            // node identifier and ViewData entry as they are, so later changes to the model node
            // are not picked up by re-calling.
            if (_txtAllWords2SearchAdvanced == null)
            {

              
                    // One wrapper instance serves as both HelpText and Title, so anything that
                    // changes this wrapper's content affects both properties at once.
                    StringValueWrapper defaultValueWrapper = new StringValueWrapper("");

                ProcedureRequestManagementControllerGenerated constructionObj = this;

                // ValueNode is a delegate that reads this.Model each time it is invoked, while
                // Value captures the node at construction. If Model were replaced afterwards, the
                // two would refer to different nodes. The all-words field is limited to 80
                // characters, against 100 for the other four boxes.
                _txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ProcedureRequestManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => { return this.Model.SearchCriteria.Value.AllWords2Search; }),
                    HelpText = defaultValueWrapper, Title = defaultValueWrapper,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
          

                
                

                //TreeNode element ID
                MVCViewElementNodeIdentifier newelemIDNode0 = null;
                // This dereferences AllWords2Search, so that node must already exist on the search
                // criteria or this line throws.
                newelemIDNode0 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                newelemIDNode0.Name = "txtAllWords2SearchAdvanced";
                // Storing the identifier on the model node lets the node be traced back to the
                // element named "txtAllWords2SearchAdvanced", the same string used as the
                // element's Id, Name and ViewData key.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = newelemIDNode0;

                // The label wrapper is created on the node identifier first and then reused as the
                // MVCViewLabel text. Node and label element therefore share one wrapper instance.
                newelemIDNode0.Label = new StringValueWrapper("...all these words");
            
                // The label is constructed with the same resource-style key as the text box. Its
                // Id follows the pattern property name plus "Label", not the "txt" prefix.
                MVCViewLabel newElementLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestManagement.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = newelemIDNode0.Label
                };

                MVCViewLabel labelViewElement = newElementLabel;
                _txtAllWords2SearchAdvanced.AssociatedLabel = labelViewElement;
                // Views retrieve the box by this key, so the key must stay identical to the
                // element's Id for lookups to succeed.
                this.ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Initializes the MVCViewTextBox Reference element for default Grid View ...
        /// </summary>
        public virtual void InitializeReferenceElement( )
        {
            // Same lazy pattern as the all-words box, for the Reference criterion: nothing is
            // rebuilt once _txtReference is set.
            if (_txtReference == null)
            {

              
                    StringValueWrapper defaultValueWrapper = new StringValueWrapper("");

                ProcedureRequestManagementControllerGenerated constructionObj = this;

                // The box binds to SearchCriteria.Value.Reference with a 100-character limit.
                // ValueNode re-reads Model on each call, whereas Value is fixed now.
                _txtReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ProcedureRequestManagement.txtReference")
                {
                    Controller = this,
                    Id = "txtReference",
                    Name = "txtReference",
                    ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => { return this.Model.SearchCriteria.Value.Reference; }),
                    HelpText = defaultValueWrapper, Title = defaultValueWrapper,
                    Value = this.Model.SearchCriteria.Value.Reference,
                    MaxLength = 100
                };
          

                
                

                //TreeNode element ID
                MVCViewElementNodeIdentifier newelemIDNode0 = null;
                newelemIDNode0 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Reference);
                newelemIDNode0.Name = "txtReference";
                // Reference must be non-null here. Its NodeId now points to an identifier named
                // "txtReference".
                this.Model.SearchCriteria.Value.Reference.NodeId = newelemIDNode0;

                newelemIDNode0.Label = new StringValueWrapper("Request Reference");
            
                // The label takes its text from the node identifier's wrapper, "Request
                // Reference", instead of creating a separate string.
                MVCViewLabel newElementLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestManagement.txtReference")
                {
                    Id = "ReferenceLabel",
                    Controller = this,
                    Text = newelemIDNode0.Label
                };

                MVCViewLabel labelViewElement = newElementLabel;
                _txtReference.AssociatedLabel = labelViewElement;
                // The Reference box is published under "txtReference", matching its Id and Name.
                this.ViewData["txtReference"] = _txtReference;
            }
        }

        /// <summary>
        /// Initializes the MVCViewTextBox Name element for default Grid View ...
        /// </summary>
        public virtual void InitializeNameElement( )
        {
            // Guarded construction for the Name criterion, so repeated initialization keeps the
            // first box and its ViewData entry.
            if (_txtName == null)
            {

              
                    StringValueWrapper defaultValueWrapper = new StringValueWrapper("");

                ProcedureRequestManagementControllerGenerated constructionObj = this;

                // The box binds to SearchCriteria.Value.Name. Both the lazy ValueNode and the
                // eager Value read the same property.
                _txtName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ProcedureRequestManagement.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => { return this.Model.SearchCriteria.Value.Name; }),
                    HelpText = defaultValueWrapper, Title = defaultValueWrapper,
                    Value = this.Model.SearchCriteria.Value.Name,
                    MaxLength = 100
                };
          

                
                

                //TreeNode element ID
                MVCViewElementNodeIdentifier newelemIDNode0 = null;
                newelemIDNode0 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
                newelemIDNode0.Name = "txtName";
                // Name must already be created on the search criteria, or this assignment fails.
                this.Model.SearchCriteria.Value.Name.NodeId = newelemIDNode0;

                newelemIDNode0.Label = new StringValueWrapper("Request Name");
            
                // The label element and the node identifier share the "Request Name" wrapper. Its
                // Id is "NameLabel".
                MVCViewLabel newElementLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestManagement.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = newelemIDNode0.Label
                };

                MVCViewLabel labelViewElement = newElementLabel;
                _txtName.AssociatedLabel = labelViewElement;
                // Only the text box goes into ViewData. The label is reachable through its
                // AssociatedLabel property.
                this.ViewData["txtName"] = _txtName;
            }
        }

        /// <summary>
        /// Initializes the MVCViewTextBox UniqueIdentifier element for default Grid View ...
        /// </summary>
        public virtual void InitializeUniqueIdentifierElement( )
        {
            // Guarded construction for the UniqueIdentifier criterion, following the same order:
            // box, node identifier, label, ViewData.
            if (_txtUniqueIdentifier == null)
            {

              
                    StringValueWrapper defaultValueWrapper = new StringValueWrapper("");

                ProcedureRequestManagementControllerGenerated constructionObj = this;

                // The box binds to SearchCriteria.Value.UniqueIdentifier and accepts at most 100
                // characters.
                _txtUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ProcedureRequestManagement.txtUniqueIdentifier")
                {
                    Controller = this,
                    Id = "txtUniqueIdentifier",
                    Name = "txtUniqueIdentifier",
                    ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => { return this.Model.SearchCriteria.Value.UniqueIdentifier; }),
                    HelpText = defaultValueWrapper, Title = defaultValueWrapper,
                    Value = this.Model.SearchCriteria.Value.UniqueIdentifier,
                    MaxLength = 100
                };
          

                
                

                //TreeNode element ID
                MVCViewElementNodeIdentifier newelemIDNode0 = null;
                newelemIDNode0 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.UniqueIdentifier);
                newelemIDNode0.Name = "txtUniqueIdentifier";
                // This links the UniqueIdentifier node to the element name "txtUniqueIdentifier"
                // through its NodeId.
                this.Model.SearchCriteria.Value.UniqueIdentifier.NodeId = newelemIDNode0;

                newelemIDNode0.Label = new StringValueWrapper("Request Unique Identifier");
            
                // The label text is the identifier's wrapper, "Request Unique Identifier". Its Id
                // is "UniqueIdentifierLabel".
                MVCViewLabel newElementLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestManagement.txtUniqueIdentifier")
                {
                    Id = "UniqueIdentifierLabel",
                    Controller = this,
                    Text = newelemIDNode0.Label
                };

                MVCViewLabel labelViewElement = newElementLabel;
                _txtUniqueIdentifier.AssociatedLabel = labelViewElement;
                // The UniqueIdentifier box is stored under "txtUniqueIdentifier", the same string
                // as its Id.
                this.ViewData["txtUniqueIdentifier"] = _txtUniqueIdentifier;
            }
        }

        /// <summary>
        /// Initializes the MVCViewTextBox BuyerDossierUniqueIdentifier element for default Grid View ...
        /// </summary>
        public virtual void InitializeBuyerDossierUniqueIdentifierElement( )
        {
            // Guarded construction for the BuyerDossierUniqueIdentifier criterion. After the first
            // call, later calls do nothing.
            if (_txtBuyerDossierUniqueIdentifier == null)
            {

              
                    StringValueWrapper defaultValueWrapper = new StringValueWrapper("");

                ProcedureRequestManagementControllerGenerated constructionObj = this;

                // The box binds to SearchCriteria.Value.BuyerDossierUniqueIdentifier with a
                // 100-character limit.
                _txtBuyerDossierUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ProcedureRequestManagement.txtBuyerDossierUniqueIdentifier")
                {
                    Controller = this,
                    Id = "txtBuyerDossierUniqueIdentifier",
                    Name = "txtBuyerDossierUniqueIdentifier",
                    ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => { return this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier; }),
                    HelpText = defaultValueWrapper, Title = defaultValueWrapper,
                    Value = this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier,
                    MaxLength = 100
                };
          

                
                

                //TreeNode element ID
                MVCViewElementNodeIdentifier newelemIDNode0 = null;
                newelemIDNode0 = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier);
                newelemIDNode0.Name = "txtBuyerDossierUniqueIdentifier";
                // BuyerDossierUniqueIdentifier must exist before this line. Its NodeId takes the
                // element name "txtBuyerDossierUniqueIdentifier".
                this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.NodeId = newelemIDNode0;

                newelemIDNode0.Label = new StringValueWrapper("Dossier Unique Identifier");
            
                // The label shows the shared "Dossier Unique Identifier" wrapper. Its Id is
                // "BuyerDossierUniqueIdentifierLabel".
                MVCViewLabel newElementLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureRequestManagement.txtBuyerDossierUniqueIdentifier")
                {
                    Id = "BuyerDossierUniqueIdentifierLabel",
                    Controller = this,
                    Text = newelemIDNode0.Label
                };

                MVCViewLabel labelViewElement = newElementLabel;
                _txtBuyerDossierUniqueIdentifier.AssociatedLabel = labelViewElement;
                // The label is attached before the box is stored, so whoever reads this ViewData
                // entry finds it already paired.
                this.ViewData["txtBuyerDossierUniqueIdentifier"] = _txtBuyerDossierUniqueIdentifier;
            }
        }
    }
}
