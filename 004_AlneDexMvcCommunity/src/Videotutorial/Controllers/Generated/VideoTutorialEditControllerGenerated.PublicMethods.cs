/*
 * Builds, on demand, the tree of view elements for the header table of a video tutorial edit form.
 * The tree runs from a table to rows, from each row to label, field and validation cells, and from
 * each cell to a label or text box. Each Initialize method creates its element only when its
 * backing field is null, sets Controller, Id, CssClass and ParentElement, then calls its
 * children's initializers and adds them in a fixed order. A child reads its parent's field as
 * ParentElement, so the parent's initializer must run first. Each row's label and text box are
 * linked both ways, and the text box is bound to a value of the model's current video tutorial.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    #region Using directives

    using System;


    using System.Collections.Generic;






    using System.Web;

    using System.Web.Routing;

    using System.Web.Security;

    

    using Fenlalio.CommonLibrary.MvcLib.Helpers;


    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using Fenlalio.CommonLibrary.Common;


    using Fenlalio.CommonLibrary.Common.Extensions;

    using Fenlalio.CommonLibrary.Common.Helpers;

    using Fenlalio.CommonLibrary.DocumentsManager;

    using Fenlalio.CommonLibrary.MvcLib;



    using Fenlalio.CommonLibrary.MvcLib.Expressions;


    using Fenlalio.CommonLibrary.MvcLib.ModelState;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;


    using Fenlalio.CommonLibrary.Services.Contracts.Attributes;

















    using AlneDex.Mvc.Community.Videotutorial.Controllers;
    using AlneDex.Mvc.Community.Videotutorial.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Models;
    using CommunityModels = AlneDex.Services.Community.Contracts.Models;
    using AlneDex.Services.Community.Contracts.Enums;
    using Fenlalio.CommonLibrary.Common.Globalization;
using Newtonsoft.Json;

    #endregion

    #region Class VideoTutorialEditControllerGenerated

    /// <summary>
    /// This controller extends CommunityControllerBase.
    /// </summary>
    public abstract partial class VideoTutorialEditControllerGenerated : CommunityControllerBase<VideoTutorialEditModel>
    {
        #region Protected Class Fields
        #endregion

        #region Public Methods

        /// <summary>
        /// Creates the header table under _fdsDetailsP2Gen and fills it with eight rows. The order
        /// of the Add calls (Message, PageId, PublishingCode, Width, Height, Description, Language,
        /// Portal) is the order of the rows in ChildElements.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableElement()
        {

            // The null check makes later calls do nothing, so the table is built once per
            // controller instance and a repeated call cannot add the rows a second time.
            if (this._fdsDetailsP2GenTblHeaderTable==null)
            {
                this._fdsDetailsP2GenTblHeaderTable = new MVCViewTable()
                {
                    Controller = this
                    , Id = @"fdsDetailsP2Gen_tblHeaderTable"
                    , CssClass = @"Form"
                    , ParentElement = _fdsDetailsP2Gen
                };
                // The collection must exist before the Add calls below, which would otherwise fail
                // on a null collection.
                this._fdsDetailsP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
                // Each row initializer runs before its Add so the row field is no longer null when
                // added. The row takes _fdsDetailsP2GenTblHeaderTable as its parent, which was
                // assigned just above.
                this.InitializeRowMessageElement();
                this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._trRowMessage);
                        
                this.InitializeRowPageIdElement();
                this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._trRowPageId);
                        
                this.InitializeRowPublishingCodeElement();
                this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._trRowPublishingCode);
                        
                this.InitializeRowWidthElement();
                this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._trRowWidth);
                        
                this.InitializeRowHeightElement();
                this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._trRowHeight);
                        
                this.InitializeRowDescriptionElement();
                this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._trRowDescription);
                        
                this.InitializeRowLanguageElement();
                this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._trRowLanguage);
                        
                this.InitializeRowPortalElement();
                this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._trRowPortal);
            }
        }

        /// <summary>
        /// Builds the Message row with three cells in the order label, field and validation. The
        /// field cell's text box looks up the label created by the first cell, so this order
        /// matters.
        /// </summary>
        public virtual void InitializeRowMessageElement()
        {

            if (this._trRowMessage==null)
            {
                this._trRowMessage = new MVCViewTableRow()
                {
                    Controller = this
                    , Id = @"trRowMessage"
                    , ParentElement = _fdsDetailsP2GenTblHeaderTable
                };
                // Rows keep their cells in Cells rather than ChildElements, so this collection is
                // set before the three Add calls.
                this._trRowMessage.Cells = new MVCViewTableCellCollection();
                    
                this.InitializeRowMessageCell1Element();
                this._trRowMessage.Cells.Add(this._trRowMessageTdCell1);
                        
                this.InitializeRowMessageCell2Element();
                this._trRowMessage.Cells.Add(this._trRowMessageTdCell2);
                        
                this.InitializeRowMessageCell3Element();
                this._trRowMessage.Cells.Add(this._trRowMessageTdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell of the Message row (CSS class Label) and places the Message label
        /// inside it.
        /// </summary>
        public virtual void InitializeRowMessageCell1Element()
        {

            if (this._trRowMessageTdCell1==null)
            {
                this._trRowMessageTdCell1 = new MVCViewTableCell()
                {
                    Controller = this
                    , Id = @"trRowMessage_tdCell1"
                    , CssClass = @"Label"
                    , ParentElement = _trRowMessage
                };
                this._trRowMessageTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
                this.InitializeMessageGenElement();
                this._trRowMessageTdCell1.ChildElements.Add(this._lblMessageGen);
            }
        }

        /// <summary>
        /// Creates the Message label. Help text, title and text all come from the same "Message"
        /// value. AssociatedElementId is "txtMessage1Gen", the Id given to the text box in
        /// InitializeMessage1GenElement. The constructor string matches the SentenceCode later set
        /// on that text box's node identifier.
        /// </summary>
        public virtual void InitializeMessageGenElement()
        {

            if (this._lblMessageGen==null)
            {
                var helpTextTokens = new StringValueWrapper(@"Message");

                var titleTokens = helpTextTokens;

                var textTokens = titleTokens;

                var associatedElementId = @"txtMessage1Gen";
                this._lblMessageGen = new MVCViewLabel("Community.Videotutorial.VideoTutorialEdit.lblMessageGen")
                {
                    Controller = this
                    , Id = @"lblMessageGen"
                    , ParentElement = _trRowMessageTdCell1
                    , HelpText = helpTextTokens
                    , Title = titleTokens
                    , Text = textTokens
                    , AssociatedElementId = associatedElementId
                };
                // Runs only when the label text is a format wrapper. Each of its values becomes an
                // entry with an empty ClientId, and a value without HasValue becomes an empty
                // string. For example, values "a" and a missing one give
                // [{ClientId:"",Value:"a"},{ClientId:"",Value:""}], serialized into the
                // data-sentencevalues attribute.
                if (_lblMessageGen.Text is StringFormatValueWrapper fmtTokens)
                {
                    var sentenceValues = new List<object>();
                    foreach (var val in fmtTokens.Values)
                        sentenceValues.Add(new { ClientId = "", Value = val.HasValue ? val.Value : "" });
                    _lblMessageGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the field cell of the Message row (CSS class Field) and places the Message text
        /// box inside it.
        /// </summary>
        public virtual void InitializeRowMessageCell2Element()
        {

            if (this._trRowMessageTdCell2==null)
            {
                this._trRowMessageTdCell2 = new MVCViewTableCell()
                {
                    Controller = this
                    , Id = @"trRowMessage_tdCell2"
                    , CssClass = @"Field"
                    , ParentElement = _trRowMessage
                };
                this._trRowMessageTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
                this.InitializeMessage1GenElement();
                this._trRowMessageTdCell2.ChildElements.Add(this._txtMessage1Gen);
            }
        }

        /// <summary>
        /// Creates the Message text box. ValueNode is a lambda, so it reads
        /// Model.CurrentVideoTutorial each time it is invoked. Value is read once here, so Model
        /// and its current tutorial must already be set when this runs.
        /// </summary>
        public virtual void InitializeMessage1GenElement()
        {
            if (this._txtMessage1Gen==null)
            {
                var helpTextTokens = new StringValueWrapper(@"");

                var titleTokens = helpTextTokens;

                // IsEnabled is false only when the current perspective equals DetailVideoTutorial,
                // which makes the field read-only in that perspective. Object.Equals compares the
                // values even when they are boxed. MaxLength caps input at 50 characters.
                this._txtMessage1Gen = new MVCViewTextBox("Community.Videotutorial.VideoTutorialEdit.txtMessage1Gen")
                {
                    Controller = this
                    , Id = @"txtMessage1Gen"
                    , Name = @"txtMessage1Gen"
                    , ValueNode = () => Model.CurrentVideoTutorial.Value.Message
                    , IsEnabled = !Object.Equals(this.Model.CurrentPerspective
                    , VideoTutorialEditPerspectiveEnum.DetailVideoTutorial)
                    , ParentElement = _trRowMessageTdCell2
                    , HelpText = helpTextTokens
                    , Title = titleTokens
                    , Value = Model.CurrentVideoTutorial.Value.Message
                    , MaxLength = 50
                };
                // Links the text box back to its label. This is only non-null if
                // InitializeMessageGenElement ran first, which the Message row ensures by building
                // cell 1 before cell 2.
                _txtMessage1Gen.AssociatedLabel = this._lblMessageGen;
                // A node identifier is attached only when a current tutorial exists, its Message
                // node is not null and that node is enabled. In every other case the node's NodeId
                // is left as it was.
                if(
                Model.CurrentVideoTutorial.HasValue
                && (Model.CurrentVideoTutorial.Value.Message != null)                    
                &&Model.CurrentVideoTutorial.Value.Message.IsEnabled)
                {

                    // The identifier ties the model node to the control name txtMessage1Gen, to
                    // the label text "Message" and to the same code passed to the label's
                    // constructor.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentVideoTutorial.Value.Message);
                    nodeIdentifier.Name = "txtMessage1Gen";
                    nodeIdentifier.Label = new StringValueWrapper(@"Message");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Videotutorial.VideoTutorialEdit.lblMessageGen");

                    Model.CurrentVideoTutorial.Value.Message.NodeId = nodeIdentifier;
                    }                
            }
        }

        /// <summary>
        /// Builds the validation cell of the Message row (CSS class Validation). No child
        /// collection or elements are created for it here.
        /// </summary>
        public virtual void InitializeRowMessageCell3Element()
        {

            if (this._trRowMessageTdCell3==null)
            {
                this._trRowMessageTdCell3 = new MVCViewTableCell()
                {
                    Controller = this
                    , Id = @"trRowMessage_tdCell3"
                    , CssClass = @"Validation"
                    , ParentElement = _trRowMessage
                };
            }
        }

        /// <summary>
        /// Builds the PageId row the same way as the Message row: label, field and validation cells
        /// added in that order to Cells.
        /// </summary>
        public virtual void InitializeRowPageIdElement()
        {

            if (this._trRowPageId==null)
            {
                this._trRowPageId = new MVCViewTableRow()
                {
                    Controller = this
                    , Id = @"trRowPageId"
                    , ParentElement = _fdsDetailsP2GenTblHeaderTable
                };
                this._trRowPageId.Cells = new MVCViewTableCellCollection();
                    
                this.InitializeRowPageIdCell1Element();
                this._trRowPageId.Cells.Add(this._trRowPageIdTdCell1);
                        
                this.InitializeRowPageIdCell2Element();
                this._trRowPageId.Cells.Add(this._trRowPageIdTdCell2);
                        
                this.InitializeRowPageIdCell3Element();
                this._trRowPageId.Cells.Add(this._trRowPageIdTdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell of the PageId row and places the PageId label inside it. The
        /// label's ParentElement is this cell.
        /// </summary>
        public virtual void InitializeRowPageIdCell1Element()
        {

            if (this._trRowPageIdTdCell1==null)
            {
                this._trRowPageIdTdCell1 = new MVCViewTableCell()
                {
                    Controller = this
                    , Id = @"trRowPageId_tdCell1"
                    , CssClass = @"Label"
                    , ParentElement = _trRowPageId
                };
                this._trRowPageIdTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
                this.InitializePageIdGenElement();
                this._trRowPageIdTdCell1.ChildElements.Add(this._lblPageIdGen);
            }
        }

        /// <summary>
        /// Creates the PageId label in the same way as the Message label. Its AssociatedElementId
        /// is "txtPageId1Gen", which links it to the PageId text box by Id.
        /// </summary>
        public virtual void InitializePageIdGenElement()
        {

            if (this._lblPageIdGen==null)
            {
                var helpTextTokens = new StringValueWrapper(@"PageId");

                var titleTokens = helpTextTokens;

                var textTokens = titleTokens;

                var associatedElementId = @"txtPageId1Gen";
                this._lblPageIdGen = new MVCViewLabel("Community.Videotutorial.VideoTutorialEdit.lblPageIdGen")
                {
                    Controller = this
                    , Id = @"lblPageIdGen"
                    , ParentElement = _trRowPageIdTdCell1
                    , HelpText = helpTextTokens
                    , Title = titleTokens
                    , Text = textTokens
                    , AssociatedElementId = associatedElementId
                };
                // Serializes the label's format values into data-sentencevalues, exactly as for
                // the Message label, with empty strings for missing values.
                if (_lblPageIdGen.Text is StringFormatValueWrapper fmtTokens)
                {
                    var sentenceValues = new List<object>();
                    foreach (var val in fmtTokens.Values)
                        sentenceValues.Add(new { ClientId = "", Value = val.HasValue ? val.Value : "" });
                    _lblPageIdGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the field cell of the PageId row (CSS class Field), which holds the PageId text
        /// box.
        /// </summary>
        public virtual void InitializeRowPageIdCell2Element()
        {

            if (this._trRowPageIdTdCell2==null)
            {
                this._trRowPageIdTdCell2 = new MVCViewTableCell()
                {
                    Controller = this
                    , Id = @"trRowPageId_tdCell2"
                    , CssClass = @"Field"
                    , ParentElement = _trRowPageId
                };
                // The text box's own initializer runs before the Add, so _txtPageId1Gen is set
                // when it is placed in the cell.
                this._trRowPageIdTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
                this.InitializePageId1GenElement();
                this._trRowPageIdTdCell2.ChildElements.Add(this._txtPageId1Gen);
            }
        }

        #endregion

    }
    #endregion
}
