/*
 * Handles the envelope configuration screen of a procedure request, answering each add, update and
 * remove action with an HTML fragment written through CreateHtmlTextWriter and an EmptyResult.
 * Removals go through TenderingServiceClient, and the page is updated only when the service
 * reports success. Add and update actions rebuild only the affected table or grid from
 * Model.EnvelopeInEdition. Content removal relies on
 * ProcessRemoveSelectedContentSelectionArguments filling _selectedContent before
 * RemoveSelectedContentInternal sends it. Model.Envelopes is cleared after each result has
 * executed.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ProcedureRequestEnvelopeConfigController : ProcedureRequestEnvelopeConfigControllerGenerated
    {
        #region [ PROTECTED ]
        /// <summary>
        /// Ids of the content items ticked for removal.
        /// ProcessRemoveSelectedContentSelectionArguments writes it and
        /// RemoveSelectedContentInternal reads it, so the parsing has to happen first or a null
        /// list is sent.
        /// </summary>
        private CustomListDataContract<long> _selectedContent;

        public override void InitializeRenderElementElement()
        {
            var envelopes = Model.Envelopes.Value;
            base.InitializeRenderElementElement();
        }
        /// <summary>
        /// The base call runs before the clearing, so the envelope tree is dropped only after the
        /// result has executed; anything reading Model.Envelopes later in the same request gets
        /// null.
        /// </summary>
        protected override void OnResultExecuted(ResultExecutedContext filterContext)
        {
            base.OnResultExecuted(filterContext);
			// clean up memory
			Model.Envelopes.Value = null;
        }
        /// <summary>
        /// Returns EmptyResult whether or not the service succeeds; on failure nothing is written,
        /// so the page keeps showing the envelope.
        /// </summary>
        protected override ActionResult RemoveEnvelopeInternal()
        {
			using (TenderingServiceClient tc = new TenderingServiceClient())
			{
				RemoveEnvelopeFromRequestRequestMessage request = new RemoveEnvelopeFromRequestRequestMessage(CurrentUserContext) { EnvelopeId = RemoveEnvelopeEnvelopeId.Value, RequestId = Model.RequestId.Value.Value };
				RemoveEnvelopeFromRequestResponseMessage resp = tc.RemoveEnvelopeFromRequest(request);
				if (resp.Success)
				{
					// update tabel layout
					ProcedureRequestEnvelopeModelValueNode envValueNode = new ProcedureRequestEnvelopeModelValueNode();
					// A placeholder model that carries only the id and index is enough to build
					// the table for that envelope's row position.
					envValueNode.Value = new ProcedureRequestEnvelopeModel();
					envValueNode.Value.Id.Value = RemoveEnvelopeEnvelopeId;
					envValueNode.Value.Index.Value = RemoveEnvelopeEnvelopeIndex.Value;
					var tableToRemove = InitializeEnvelopeItemElement(null, envValueNode, RemoveEnvelopeEnvelopeIndex.Value);
					// The table is rendered with visibility off, so the fragment written for that
					// index hides the removed envelope instead of leaving it on the page.
					tableToRemove.IsVisible = BooleanValueWrapper.FALSE;
					using (var writer = CreateHtmlTextWriter())
					{
						tableToRemove.Render(writer);
					}
				}
			}

            return new EmptyResult();
        }
        protected override ActionResult OnEnvelopeAddedInternal()
        {
            // A positive index means the new table is inserted after the last existing one. For
            // example, with LastEnvelopeIndex 3 the new table gets index 4 and is placed after the
            // client id of the index-3 table. Otherwise the whole repeater is rebuilt around a
            // fresh tree.
            int idx = Model.EnvelopeInEdition.Index.Value.Value;
            if (idx > 0)
            {
                MVCViewTable tblToAdd = InitializeEnvelopeItemElement(null, Model.EnvelopeInEdition, Model.LastEnvelopeIndex.Value.Value + 1);
                // This table is built only to obtain the client id of the last existing envelope
                // table, which is the anchor for the insertion.
                MVCViewTable tableAfter = InitializeEnvelopeItemElement(null, Model.EnvelopeInEdition, Model.LastEnvelopeIndex.Value.Value);

                using (var writer = CreateHtmlTextWriter())
                {
                    WriteAddElementAfter("#" + tableAfter.ClientId, tblToAdd, writer);
                }
            }
            else // create a new tree model object and add a new tree node inside of it
            {
                // Replaces any existing tree, so the repeater then holds only the envelope just
                // added.
                Model.Envelopes.Value = new NodeBase<ProcedureRequestEnvelopeModelValueNode>();
                Model.Envelopes.Value.AddChildNode(new ProcedureRequestEnvelopeModelValueNode(Model.EnvelopeInEdition.Value));
                this.InitializeEnvelopesRepeaterContainerElement();
                using (var writer = CreateHtmlTextWriter())
                {
                    this.WriteCell(writer, this._tdEnvelopesRepeaterContainer);
                }
            }

            // increment the overall envelope counter for the request
            Model.LastEnvelopeIndex.Value = Model.LastEnvelopeIndex.Value.Value + 1;

            return new EmptyResult();
        }
        protected override ActionResult OnEnvelopeUpdatedInternal()
        {            
            // Only the title table of the edited envelope is rebuilt, at that envelope's own
            // index; its content grid is left untouched.
            MVCViewTable envTable = InitializeEnvelopeTitleTableElement(null, Model.EnvelopeInEdition, Model.EnvelopeInEdition.Index.Value.Value);
            using (var writer = CreateHtmlTextWriter())
            {
                envTable.Render(writer);
            }
            return new EmptyResult();
        }
        protected override ActionResult OnContentAddedInternal()
        {
            // update the content datagrid
            MVCViewGrid gridContent = InitializeContentListElement(null, Model.EnvelopeInEdition, Model.EnvelopeInEdition.Index.Value.Value);
            using (var writer = CreateHtmlTextWriter())
            {
                // note: render the complete grid in order to avoid inconsistent look because of different style for odd / even rows
                gridContent.Render(writer);
            }
            return new EmptyResult();
        }
        /// <summary>
        /// On success the service's returned content replaces the envelope's content, and the whole
        /// grid is re-rendered at the envelope's index. On failure nothing is written, and both
        /// paths end in EmptyResult.
        /// </summary>
        protected override ActionResult RemoveSelectedContentInternal()
        {
            using (TenderingServiceClient tc = new TenderingServiceClient())
            {
                RemoveContentFromRequestEnvelopeRequestMessage request = new RemoveContentFromRequestEnvelopeRequestMessage(CurrentUserContext) { EnvelopeId = RemoveSelectedContentEnvelopeId.Value, RequestId = Model.RequestId.Value.Value, ContentIds = _selectedContent };
                RemoveContentFromRequestEnvelopeResponseMessage resp = tc.RemoveContentFromRequestEnvelope(request);
                if (resp.Success)
                {
                    // update the content datagrid
                    ProcedureRequestEnvelopeModelValueNode envValueNode = new ProcedureRequestEnvelopeModelValueNode();
                    envValueNode.Value = new ProcedureRequestEnvelopeModel();
                    envValueNode.Value.Id.Value = RemoveSelectedContentEnvelopeId.Value;
                    // resp.Content is the envelope content as the service returns it after the
                    // removal, so the grid shows what remains.
                    envValueNode.Value.Content.Value = TenderingModelsAdapter.Transform(null, resp.Content);
                    MVCViewGrid gridContent = InitializeContentListElement(null, envValueNode, RemoveSelectedContentEnvelopeIndex.Value);

                    using (var writer = CreateHtmlTextWriter())
                    {
                        // note: render the complete grid in order to avoid inconsistent look because of different style for odd / even rows
                        gridContent.Render(writer);
                    }

                    return new EmptyResult();
                }
            }
            return new EmptyResult();
        }
        protected override void ProcessRemoveSelectedContentSelectionArguments(string selectionStr, long? envelopeId, int? envelopeIndex)
        {
            // parse the selection string
            var selection = ParseGridSelection(selectionStr);
            // A new list is created on every call, so no earlier selection carries over, and a
            // null selection leaves it empty.
            _selectedContent = new CustomListDataContract<long>();
            if (selection != null)
            {
                foreach (var selectedItemSelectChk in selection)
                {
                    // Each entry is expected as "flag|id": "True|42" adds 42 and "False|17" is
                    // skipped. Text that is not a boolean or a long makes Parse throw
                    // FormatException, and an entry with no '|' makes chkArgs[1] throw
                    // IndexOutOfRangeException.
                    string[] chkArgs = selectedItemSelectChk.Split("|".ToCharArray());
                    if (Boolean.Parse(chkArgs[0]) == true)
                    {
                        _selectedContent.Add(long.Parse(chkArgs[1]));
                    }
                }
            }
        }
        #endregion
        #region [ PUBLIC ]
        /// <summary>
        /// Row index 2 gives the id "spnEncrypted1Gen_2", which keeps each envelope row's span
        /// distinct. The text fills the translated format, defaulting to "'{0}' (Encrypted: {1})",
        /// with the envelope's translated label and a translated boolean text whose key is built
        /// from IsEncrypted.
        /// </summary>
        public override MVCViewSpan InitializeEncrypted1GenElement(MVCViewElement parent, ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
        {
            return new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("spnEncrypted1Gen_{0}", rowIdxEnvelopes),
                CssClass = @"Bold",
                ParentElement = parent,
                HelpText = new TranslatorValueWrapper
				{
					ScreenCode = @"BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.spnEncrypted1Gen@",
					ScopeCode = SentenceTypeDataContract.HelpText,
				},
                Title = new TranslatorValueWrapper
				{
					ScreenCode = @"BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.spnEncrypted1Gen@",
					ScopeCode = SentenceTypeDataContract.Title,
				},
                Text = new StringFormatValueWrapper()
                    {
                        FormatString = new TranslatorValueWrapper
                            {
                                ScreenCode = @"BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.spnEncrypted1Gen@",
                                ScopeCode = SentenceTypeDataContract.Sentence,
                                DefaultValue = new StringValueWrapper("'{0}' (Encrypted: {1})")
                            },
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.TranslatedLabel,
                            new TranslatorValueWrapper
                                {
                                    ScreenCode = String.Format(@"CommonLibrary.Common.CommonMessages.BooleanBox{0}Text", item.Value.IsEncrypted),
                                    ScopeCode = SentenceTypeDataContract.Value,
                                    DefaultValue = item.Value.IsEncrypted
                                }
                        })
                    }
            };
        }
        /// <summary>
        /// Reads and writes go straight to Model.CurrentStep, so the step is kept in the model
        /// rather than in the controller.
        /// </summary>
        public override StepMetaDataModel CurrentStep
        {
            get { return Model.CurrentStep.Value; }
            set { Model.CurrentStep.Value = value; }
        }
        /// <summary>
        /// When an amendment is present it takes precedence over the request as the current
        /// document.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                return Model.CurrentAmendment.HasValue ? (IProcedureDocumentModel)Model.CurrentAmendment.Value : Model.CurrentRequest.Value;
            }
        }
        /// <summary>
        /// Returns null, so this screen provides no approval area.
        /// </summary>
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
			get { return null; }
        }

        /// <summary>
        /// The getter always returns null and the setter discards any value assigned.
        /// </summary>
        public override StringValueNode TaskApprovalModelKey
        {
			get { return null; }
            set { }
        }
        /// <summary>
        /// Returns the string form of Model.InitAction.
        /// </summary>
        public override string GetInitActionName()
        {
            return Model.InitAction.ToString();
        }
        /// <summary>
        /// InitializeRenderElementElement rebuilds _tblRenderElement from the current model first,
        /// so the rendered table reflects the latest state rather than a stale one.
        /// </summary>
        public override void RefresPageElements()
        {
            InitializeRenderElementElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _tblRenderElement.Render(writer);
            }
        }
        #endregion
    }
}
