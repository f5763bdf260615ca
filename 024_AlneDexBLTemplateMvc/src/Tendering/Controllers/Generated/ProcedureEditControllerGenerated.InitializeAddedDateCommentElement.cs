/*
 * Builds the view elements for the internal-comments part of the procedure edit screen: a
 * read-only date box for each comment row in a grid, a shared comment text area, and a button bar
 * holding add, confirm and cancel buttons. The text area, bar and button initializers are lazy:
 * each builds its element only while its controller field is null, stores it there and registers
 * it with AddViewElementInstance, so repeated calls change nothing. The bar initializer runs the
 * three button initializers in order and adds their fields as children. The add and confirm
 * buttons post the text area's value by Ajax, and their visibility conditions on
 * Model.PerformerCommentId are opposite.
 */
using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Collections.Generic;
using Newtonsoft.Json;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using System.Web.Script.Serialization;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Constants
        #endregion Constants

        #region User methods
        /// <summary>
        /// Initializes the _dtmbAddedDateComment element.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeAddedDateCommentElement(MVCViewElement addedDateColColumn, InternalCommentsModelValueNode item, int rowIdxGridInternalCommentsList)
        {
            // One empty wrapper instance serves as both HelpText and Title, so the box shows no
            // help text or title.
            var _wrapper = new StringValueWrapper("");
            MVCViewDateTimeBox _dtmbAddedDateComment;

            var _dtmbAddedDateComment_temp = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbAddedDateComment@");
            _dtmbAddedDateComment_temp.Controller = this;
            // The row index makes Id and Name unique per grid row; row 3, for example, gives
            // "dtmbAddedDateComment_3" for both.
            _dtmbAddedDateComment_temp.Id = string.Format("dtmbAddedDateComment_{0}", rowIdxGridInternalCommentsList);
            _dtmbAddedDateComment_temp.Name = string.Format("dtmbAddedDateComment_{0}", rowIdxGridInternalCommentsList);
            // ValueNode is a lambda, so it reads item.Value.ExecutionDate whenever the framework
            // calls it, while Value on a later line copies the reference held at this moment.
            _dtmbAddedDateComment_temp.ValueNode = () => item.Value.ExecutionDate;
            // Comment dates are shown only and cannot be edited in the grid.
            _dtmbAddedDateComment_temp.IsEnabled = false;
            _dtmbAddedDateComment_temp.ParentElement = addedDateColColumn;
            _dtmbAddedDateComment_temp.HelpText = _wrapper;
            _dtmbAddedDateComment_temp.Title = _wrapper;
            _dtmbAddedDateComment_temp.Value = item.Value.ExecutionDate;
            _dtmbAddedDateComment_temp.Pattern = MVCViewDateBox.DatePattern.DateTimeFormat;
            _dtmbAddedDateComment = _dtmbAddedDateComment_temp;
            // Runs after every other property is set, so ValidateWorkingHours sees the finished
            // element; it gets the binding path "item_ExecutionDate", and its result is wrapped as
            // a boolean setting.
            _dtmbAddedDateComment.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbAddedDateComment, "item_ExecutionDate"));

            // The node id is attached only when the row has a value and its date node exists and
            // is enabled; otherwise the node keeps whatever NodeId it already had.
            if (item.HasValue && item.Value.ExecutionDate != null && item.Value.ExecutionDate.IsEnabled)
            {
                var id = new MVCViewElementNodeIdentifier(item.Value.ExecutionDate);
                // The node id name adds "_txt_" before the row index, so row 3 gives
                // "dtmbAddedDateComment_txt_3", which differs from the element Id.
                id.Name = string.Format("dtmbAddedDateComment_txt_{0}", rowIdxGridInternalCommentsList);
                item.Value.ExecutionDate.NodeId = id;
            }


            // Unlike the other initializers, this one neither stores the box in a field nor
            // registers it, and it builds a new box on every call, so the caller owns the returned
            // element.
            return _dtmbAddedDateComment;
        }

        /// <summary>
        /// Initializes the _txaInternalUserComment element.
        /// </summary>
        public virtual void InitializeInternalUserCommentElement()
        {
            // A null field means the text area has not been built; once it is set, later calls
            // return at once.
            if(this._txaInternalUserComment == null)
            {
                var _wrapper = new StringValueWrapper("");
                MVCViewTextArea _txaInternalUserComment_tempVariable;
                
                var _txaInternalUserComment_temp = new MVCViewTextArea("BusinessLine.Tendering.ProcedureEdit.txaInternalUserComment");
                _txaInternalUserComment_temp.Controller = this;
                _txaInternalUserComment_temp.Id = "txaInternalUserComment";
                _txaInternalUserComment_temp.Name = "txaInternalUserComment";
                // The binding reads Model.PerformerComment when invoked, so it follows the model
                // current at that time.
                _txaInternalUserComment_temp.ValueNode = () => Model.PerformerComment;
                _txaInternalUserComment_temp.IsEnabled = true;
                // The parent is whatever _fdsInternalCommentsFieldSet holds now, so that fieldset
                // should be initialized before this method runs.
                _txaInternalUserComment_temp.ParentElement = this._fdsInternalCommentsFieldSet;
                _txaInternalUserComment_temp.HelpText = _wrapper;
                _txaInternalUserComment_temp.Title = _wrapper;
                _txaInternalUserComment_temp.Value = Model.PerformerComment;
                // The text area is four rows tall.
                _txaInternalUserComment_temp.Rows = new ShortValueWrapper((short)4);
                _txaInternalUserComment_tempVariable = _txaInternalUserComment_temp;
                this._txaInternalUserComment = _txaInternalUserComment_tempVariable;

                // The node id is set only for a non-null, enabled PerformerComment node.
                if (Model.PerformerComment != null && Model.PerformerComment.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _txaInternalUserComment_id = new MVCViewElementNodeIdentifier(Model.PerformerComment);
                    _txaInternalUserComment_id.Name = "txaInternalUserComment";
                    Model.PerformerComment.NodeId = _txaInternalUserComment_id;
                }
                // Registered under the key "InternalUserComment".
                this.AddViewElementInstance("InternalUserComment", this._txaInternalUserComment);
            }
        }

        /// <summary>
        /// Initializes the _divInternalCommentButtons element.
        /// </summary>
        public virtual void InitializeInternalCommentButtonsElement()
        {
            if(this._divInternalCommentButtons == null)
            {
                // The div gets a null key, since it only groups the buttons.
                var _divInternalCommentButtons_tempVariable = new MVCViewDiv(null);
                _divInternalCommentButtons_tempVariable.Controller = this;
                _divInternalCommentButtons_tempVariable.Id = "divInternalCommentButtons";
                _divInternalCommentButtons_tempVariable.CssClass = "FenlalioButtonLine";
                _divInternalCommentButtons_tempVariable.ParentElement = this._fdsInternalCommentsFieldSet;
                // The field is assigned before the button initializers run because each button
                // reads this._divInternalCommentButtons as its ParentElement; assigning it later
                // would leave the buttons with a null parent.
                this._divInternalCommentButtons = _divInternalCommentButtons_tempVariable;
                // A fresh collection, so the children are exactly the three buttons added below,
                // in add, confirm, cancel order.
                this._divInternalCommentButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each Add reads the button field right after its initializer runs, so every
                // initializer must have set its field by then.
                this.InitializeButtonAddInternalCommentElement();
                this._divInternalCommentButtons.ChildElements.Add(this._btnButtonAddInternalComment);
                this.InitializeButtonConfirmChangesInternalCommentElement();
                this._divInternalCommentButtons.ChildElements.Add(this._btnButtonConfirmChangesInternalComment);
                this.InitializeButtonCancelInternalCommentElement();
                this._divInternalCommentButtons.ChildElements.Add(this._btnButtonCancelInternalComment);
                this.AddViewElementInstance("InternalCommentButtons", this._divInternalCommentButtons);
            }
        }

        /// <summary>
        /// Initializes the _btnButtonAddInternalComment element.
        /// </summary>
        public virtual void InitializeButtonAddInternalCommentElement()
        {
            if(this._btnButtonAddInternalComment == null)
            {
                // The same label is used for help text, title and button text.
                var _wrapper = new StringValueWrapper("Add Comment");
                var _btnButtonAddInternalComment_tempVariable = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnButtonAddInternalComment");
                _btnButtonAddInternalComment_tempVariable.Controller = this;
                _btnButtonAddInternalComment_tempVariable.Id = "btnButtonAddInternalComment";
                // The delegate is checked whenever visibility is read: the button shows only while
                // Model.PerformerCommentId is null, that is, when no existing comment is selected.
                _btnButtonAddInternalComment_tempVariable.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.PerformerCommentId.HasValue);
                _btnButtonAddInternalComment_tempVariable.ParentElement = this._divInternalCommentButtons;
                _btnButtonAddInternalComment_tempVariable.HelpText = _wrapper;
                _btnButtonAddInternalComment_tempVariable.Title = _wrapper;
                _btnButtonAddInternalComment_tempVariable.Text = _wrapper;
                this._btnButtonAddInternalComment = _btnButtonAddInternalComment_tempVariable;

            
                // Only a format wrapper has values to pass on: each value becomes a pair with an
                // empty name, a missing value becomes an empty string, and the list is serialized
                // into the data-sentencevalues attribute.
                if (this._btnButtonAddInternalComment.Text is StringFormatValueWrapper)
                {
                    var sentenceVariables = new List<object>();
                    var wrapper = this._btnButtonAddInternalComment.Text as StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                    {
                        sentenceVariables.Add(new
                        {
                            varName = string.Empty,
                            varValue = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    this._btnButtonAddInternalComment.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentenceVariables);
                }
                // A click sends an Ajax POST to ProcedureEdit/AddInternalComment in AREA_NAME and
                // blocks the form meanwhile; commentValue is read from the text area, URI-encoded,
                // and the lambda resolves the text area field when the trigger is used, not now.
                this._btnButtonAddInternalComment.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                                            AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "AddInternalComment",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument(){Name = "commentValue", Value = new MVCViewFormElementArgumentValue()
                            {Element = () => this._txaInternalUserComment, AddEncodeUri = true}},
}
                });
                // Applies the service action configuration keyed
                // "ProcedureEdit.AddInternalComment" to this button.
                this.GetServiceActionConfiguration(new []{"ProcedureEdit.AddInternalComment"}, this._btnButtonAddInternalComment);
                // Registered under the key "ButtonAddInternalComment".
                this.AddViewElementInstance("ButtonAddInternalComment", this._btnButtonAddInternalComment);
            }
        }

        /// <summary>
        /// Initializes the _btnButtonConfirmChangesInternalComment element.
        /// </summary>
        public virtual void InitializeButtonConfirmChangesInternalCommentElement()
        {
            if(this._btnButtonConfirmChangesInternalComment == null)
            {
                // As with the add button, one label is used for help text, title and text.
                var _wrapper = new StringValueWrapper("Confirm Changes");
                var _btnButtonConfirmChangesInternalComment_tempVariable = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnButtonConfirmChangesInternalComment");
                _btnButtonConfirmChangesInternalComment_tempVariable.Controller = this;
                _btnButtonConfirmChangesInternalComment_tempVariable.Id = "btnButtonConfirmChangesInternalComment";
                // The opposite of the add button's condition: this button shows only while a
                // comment id is set.
                _btnButtonConfirmChangesInternalComment_tempVariable.IsVisible = new DelegateValueWrapper<bool?>(() => Model.PerformerCommentId.HasValue);
                _btnButtonConfirmChangesInternalComment_tempVariable.ParentElement = this._divInternalCommentButtons;
                _btnButtonConfirmChangesInternalComment_tempVariable.HelpText = _wrapper;
                _btnButtonConfirmChangesInternalComment_tempVariable.Title = _wrapper;
                _btnButtonConfirmChangesInternalComment_tempVariable.Text = _wrapper;
                this._btnButtonConfirmChangesInternalComment = _btnButtonConfirmChangesInternalComment_tempVariable;

            
                // Same sentence-value serialization as for the add button.
                if (this._btnButtonConfirmChangesInternalComment.Text is StringFormatValueWrapper)
                {
                    var sentenceVariables = new List<object>();
                    var wrapper = this._btnButtonConfirmChangesInternalComment.Text as StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                    {
                        sentenceVariables.Add(new
                        {
                            varName = string.Empty,
                            varValue = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    this._btnButtonConfirmChangesInternalComment.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentenceVariables);
                }
                // Posts to ProcedureEdit/ConfirmInternalComment; commentValue is read from the
                // text area at use time, but commentId is copied from Model.PerformerCommentId
                // now, so it keeps the id present when the button was first built.
                this._btnButtonConfirmChangesInternalComment.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                                            AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "ConfirmInternalComment",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument(){Name = "commentValue", Value = new MVCViewFormElementArgumentValue()
                            {Element = () => this._txaInternalUserComment, AddEncodeUri = true}},
                        new MVCViewArgument(){Name = "commentId", Value = Model.PerformerCommentId}
                    }
                });
                // Applies the service action configuration keyed
                // "ProcedureEdit.ConfirmInternalComment" to this button.
                this.GetServiceActionConfiguration(new []{"ProcedureEdit.ConfirmInternalComment"}, this._btnButtonConfirmChangesInternalComment);
                // Registered under the key "ButtonConfirmChangesInternalComment".
                this.AddViewElementInstance("ButtonConfirmChangesInternalComment", this._btnButtonConfirmChangesInternalComment);
            }
        }
        #endregion User methods
        
        #region Fields
        /// <summary>
        /// Null until InitializeButtonAddInternalCommentElement builds it; the null check there
        /// relies on that.
        /// </summary>
        protected MVCViewButton _btnButtonAddInternalComment;
        /// <summary>
        /// Null until InitializeButtonConfirmChangesInternalCommentElement builds it.
        /// </summary>
        protected MVCViewButton _btnButtonConfirmChangesInternalComment;
        /// <summary>
        /// Read by the bar initializer right after InitializeButtonCancelInternalCommentElement
        /// runs, to be added as the bar's third child.
        /// </summary>
        protected MVCViewButton _btnButtonCancelInternalComment;
        #endregion Fields
    }
}
