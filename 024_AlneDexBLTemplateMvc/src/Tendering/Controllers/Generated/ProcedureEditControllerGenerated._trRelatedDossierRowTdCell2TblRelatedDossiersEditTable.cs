/*
 * Builds the view elements for one related-dossier repeater row and lazily builds the table row
 * for adding related dossiers. InitializeDossierReferenceAndNameDivElement is the entry point: it
 * creates a div and fills it by calling five child initializers, passing each the div as parent,
 * the same dossier item and the same row index. Every element id embeds that row index, so
 * elements from different repeater rows get distinct ids. Visibility, link targets and click
 * triggers are stored as wrappers and delegates that read item and this.Model when they are
 * evaluated, not when they are built. The add-row method caches its row in a protected field and
 * registers it with the controller the first time it runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary;
 
    #region Dependency injections
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.BI.MvcLib.Controllers;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Client;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Runtime;
    using AlneDex.CommonBusiness.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    #endregion


    /// <summary>
    /// Controller used to edit procedure details
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Table used as the ParentElement of the add-related-dossiers row; the add-row method
        /// reads it as it stands when it runs, so it is null there if nothing has assigned it yet.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _trRelatedDossierRowTdCell2TblRelatedDossiersEditTable;
        /// <summary>
        /// Cached add-related-dossiers row; while it is null the add-row method builds a new row,
        /// and once that method assigns it every later call does nothing.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrAddRelatedDossiersRow;
        /// <summary>
        /// Single cell of the add-related-dossiers row; the add-row method adds whatever this field
        /// holds right after calling the cell initializer, so that initializer is where it gets its
        /// value.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrAddRelatedDossiersRowTdCell1;

        /// <summary>
        /// Builds the container div for one repeater row and fills it with child elements. Each
        /// child is built by its own virtual initializer, which receives the div as parent plus the
        /// same item and row index, so an override can replace one child without touching the
        /// others. The children are added in this order: reference link, name span, spacer, remove
        /// image, automatic-relation marker.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeDossierReferenceAndNameDivElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode item, int rowIdxRelatedDossierRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divDossierReferenceAndNameDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
            #region ViewElement Initialization [MVCView:Element] ( ViewElementId: BusinessLine_Tendering_ProcedureEdit_divDossierReferenceAndNameDiv@,  CurrentElement Id:divDossierReferenceAndNameDiv_{rowIdxRelatedDossierRepeater} )
            divDossierReferenceAndNameDiv.Controller = this;
            // The row index makes the id unique per repeater row, for example index 3 gives
            // "divDossierReferenceAndNameDiv_3".
            divDossierReferenceAndNameDiv.Id = string.Format("divDossierReferenceAndNameDiv_{0}", rowIdxRelatedDossierRepeater);
            divDossierReferenceAndNameDiv.ParentElement = parent;
            
            #endregion
            // The collection has to exist before the Add calls below; the Add calls then fix the
            // children's order inside the div.
            divDossierReferenceAndNameDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkDossierReferenceLink = InitializeDossierReferenceLinkElement(divDossierReferenceAndNameDiv, item, rowIdxRelatedDossierRepeater);
            divDossierReferenceAndNameDiv.ChildElements.Add(lnkDossierReferenceLink);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnDossierNameSpan = InitializeDossierReferenceAndNameDivDossierNameSpanElement(divDossierReferenceAndNameDiv, item, rowIdxRelatedDossierRepeater);
            divDossierReferenceAndNameDiv.ChildElements.Add(spnDossierNameSpan);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral litSpacer = InitializeDossierReferenceAndNameDivSpacerElement(divDossierReferenceAndNameDiv, item, rowIdxRelatedDossierRepeater);
            divDossierReferenceAndNameDiv.ChildElements.Add(litSpacer);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgRemoveRelatedDossierImg = InitializeRemoveRelatedDossierImgElement(divDossierReferenceAndNameDiv, item, rowIdxRelatedDossierRepeater);
            divDossierReferenceAndNameDiv.ChildElements.Add(imgRemoveRelatedDossierImg);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnAutoRelatedDossierSpan = InitializeAutoRelatedDossierSpanElement(divDossierReferenceAndNameDiv, item, rowIdxRelatedDossierRepeater);
            divDossierReferenceAndNameDiv.ChildElements.Add(spnAutoRelatedDossierSpan);
            #region ViewElement Configuration [MVCView:Element] ( ViewElementId:BusinessLine_Tendering_ProcedureEdit_divDossierReferenceAndNameDiv@,  CurrentElement Id:divDossierReferenceAndNameDiv_{rowIdxRelatedDossierRepeater} )
            #endregion
            return divDossierReferenceAndNameDiv;
        }


        /// <summary>
        /// Builds the dossier reference link. Its text shows the dossier's UniqueIdentifier, it
        /// opens in a new window, and its Href points to the Index action of the BuyerWorkArea
        /// controller in the Tendering area, with the identifier passed as docUniqueIdentifier.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeDossierReferenceLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode item, int rowIdxRelatedDossierRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkDossierReferenceLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
            #region ViewElement Initialization [MVCView:Element] ( ViewElementId: BusinessLine_Tendering_ProcedureEdit_divDossierReferenceAndNameDiv_lnkDossierReferenceLink@,  CurrentElement Id:lnkDossierReferenceLink_{rowIdxRelatedDossierRepeater} )
            lnkDossierReferenceLink.Controller = this;
            // Example: row index 0 gives the id "lnkDossierReferenceLink_0".
            lnkDossierReferenceLink.Id = string.Format("lnkDossierReferenceLink_{0}", rowIdxRelatedDossierRepeater);
            lnkDossierReferenceLink.ParentElement = parent;
            
            #endregion
            // The format "{0}" with one value renders just the identifier; the wrapper is kept
            // as-is, so it is read when the text is formatted, not copied here.
            lnkDossierReferenceLink.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0}"),
            
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {                
                item.Value.UniqueIdentifier,
                        }),
            };

            // The delegate always returns true, so the link always opens in a new window whatever
            // the item holds.
            lnkDossierReferenceLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
            
            return true;
            }
            );

            // Text was just set to a StringFormatValueWrapper, so this branch runs. It records the
            // format's values in a data-sentencevalues attribute on the element.
            if (lnkDossierReferenceLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Each format value becomes a SentenceCodeItem with an empty key; an identifier
                // with no value is stored as the empty string rather than skipped, so the list
                // keeps one entry per "{0}" placeholder.
                var attributeSentenceValues = new System.Collections.Generic.List<object>()
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.SentenceCodeItem<string, string>(string.Empty, item.Value.UniqueIdentifier.HasValue ? item.Value.UniqueIdentifier.Value.ToString() : string.Empty),
                };
                
                // The list is serialized with the HTML-attribute JSON helper before it is stored
                // as an attribute value.
                lnkDossierReferenceLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeSentenceValues);
            } 

            #region ViewElement Configuration [MVCView:Element] ( ViewElementId:BusinessLine_Tendering_ProcedureEdit_divDossierReferenceAndNameDiv_lnkDossierReferenceLink@,  CurrentElement Id:lnkDossierReferenceLink_{rowIdxRelatedDossierRepeater} )
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection controllerActionArgumentsOfLnkDossierReferenceLink = null;

            
            // A single route argument carries the UniqueIdentifier wrapper itself as its value,
            // under the name docUniqueIdentifier.
            controllerActionArgumentsOfLnkDossierReferenceLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                {
                    Name = "docUniqueIdentifier",
                    Value = item.Value.UniqueIdentifier
                },
                });
                // The URL is built once, here, from area "Tendering", controller "BuyerWorkArea",
                // action "Index" and the argument above; the first argument to CreateUrl is passed
                // as null.
                lnkDossierReferenceLink.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, "Tendering", "BuyerWorkArea", "Index", controllerActionArgumentsOfLnkDossierReferenceLink));
            // Passes the "BuyerWorkArea.Index" action key and the link to the base controller's
            // GetServiceActionConfiguration, so that call works on this link after its Href is
            // already set.
            base.GetServiceActionConfiguration(new string[]{"BuyerWorkArea.Index"}, lnkDossierReferenceLink);
            #endregion
            return lnkDossierReferenceLink;
        }


        /// <summary>
        /// Builds the span that follows the reference link and shows the dossier name, prefixed by
        /// a separator.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDossierReferenceAndNameDivDossierNameSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode item, int rowIdxRelatedDossierRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnDossierNameSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            #region ViewElement Initialization [MVCView:Element] ( ViewElementId: BusinessLine_Tendering_ProcedureEdit_divDossierReferenceAndNameDiv_spnDossierNameSpan@,  CurrentElement Id:divDossierReferenceAndNameDiv_{rowIdxRelatedDossierRepeater}_spnDossierNameSpan )
            spnDossierNameSpan.Controller = this;
            // The id pattern differs from the link's: row 3 gives
            // "divDossierReferenceAndNameDiv_3_spnDossierNameSpan", with the span name after the
            // div prefix and index.
            spnDossierNameSpan.Id = string.Format("divDossierReferenceAndNameDiv_{0}_spnDossierNameSpan", rowIdxRelatedDossierRepeater);
            spnDossierNameSpan.ParentElement = parent;
            
            #endregion
            // The format " - {0}" puts a dash between reference and name; for a name "Roads" the
            // span text is " - Roads".
            spnDossierNameSpan.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" - {0}"),
            
                                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {                
                item.Value.Name,
                        }),
                        };

            // As with the link, Text is a format wrapper here, so the name is also stored in
            // data-sentencevalues, with the empty string standing in when Name has no value.
            if (spnDossierNameSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var attributeSentenceValues = new System.Collections.Generic.List<object>()
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.SentenceCodeItem<string, string>(string.Empty, item.Value.Name.HasValue ? item.Value.Name.Value.ToString() : string.Empty),
                };
                
                spnDossierNameSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeSentenceValues);
            } 

            #region ViewElement Configuration [MVCView:Element] ( ViewElementId:BusinessLine_Tendering_ProcedureEdit_divDossierReferenceAndNameDiv_spnDossierNameSpan@,  CurrentElement Id:divDossierReferenceAndNameDiv_{rowIdxRelatedDossierRepeater}_spnDossierNameSpan )
            #endregion
            return spnDossierNameSpan;
        }


        /// <summary>
        /// Builds a literal that inserts a non-breaking space between the name span and the remove
        /// image.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral InitializeDossierReferenceAndNameDivSpacerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode item, int rowIdxRelatedDossierRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral litSpacer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral();
            #region ViewElement Initialization [MVCView:Element] ( ViewElementId: BusinessLine_Tendering_ProcedureEdit_divDossierReferenceAndNameDiv_litSpacer@,  CurrentElement Id:divDossierReferenceAndNameDiv_{rowIdxRelatedDossierRepeater}_litSpacer )
            litSpacer.Controller = this;
            litSpacer.Id = string.Format("divDossierReferenceAndNameDiv_{0}_litSpacer", rowIdxRelatedDossierRepeater);
            litSpacer.ParentElement = parent;
            
            #endregion
            // The text is a plain StringValueWrapper holding the HTML entity, with no format
            // placeholders.
            litSpacer.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");

            // The sentence-values attribute is added only when Text is a StringFormatValueWrapper;
            // in that case each format value becomes an entry, empty when it has no value.
            if (litSpacer.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var attributeSentenceValues = new System.Collections.Generic.List<object>();
                
                var textStringFormatValueWrapper = (litSpacer.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var itemStringFormatValue in textStringFormatValueWrapper.Values)
                {
                    attributeSentenceValues.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.SentenceCodeItem<string, string>(string.Empty, itemStringFormatValue.HasValue ? itemStringFormatValue.Value: string.Empty));
                }

                litSpacer.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeSentenceValues);
            } 

            #region ViewElement Configuration [MVCView:Element] ( ViewElementId:BusinessLine_Tendering_ProcedureEdit_divDossierReferenceAndNameDiv_litSpacer@,  CurrentElement Id:divDossierReferenceAndNameDiv_{rowIdxRelatedDossierRepeater}_litSpacer )
            #endregion
            return litSpacer;
        }


        /// <summary>
        /// Builds the remove icon for a related dossier. Clicking it calls the RemoveDossier action
        /// through AJAX, and it is shown only when the relation can be edited and was not made
        /// automatically.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeRemoveRelatedDossierImgElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode item, int rowIdxRelatedDossierRepeater)
        {
            // One wrapper holding "Remove" is used for both HelpText and Title, so both show the
            // same text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper imgRemoveRelatedDossierImgHelp = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove");
            #region Element localization ( ContextId: BusinessLine.Tendering.ProcedureEdit.imgRemoveRelatedDossierImg@, Instance:Alt ) 
            // The constructor gets the localization key for the image's Alt instance, the "@Alt"
            // suffix matching the region header.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgRemoveRelatedDossierImg = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.ProcedureEdit.imgRemoveRelatedDossierImg@Alt");
            #endregion Element localization end
            #region ViewElement Initialization [MVCView:Element] ( ViewElementId: BusinessLine_Tendering_ProcedureEdit_divDossierReferenceAndNameDiv_imgRemoveRelatedDossierImg@,  CurrentElement Id:imgRemoveRelatedDossierImg_{rowIdxRelatedDossierRepeater} )
            imgRemoveRelatedDossierImg.Controller = this;
            imgRemoveRelatedDossierImg.Id = string.Format("imgRemoveRelatedDossierImg_{0}", rowIdxRelatedDossierRepeater);
            // All four conditions must hold for the icon to show: IsRelatedToBuyerDossier is
            // enabled, it has a value, the perspective is not ViewProcedure, and
            // AutomaticallyRelated is not true. Example: an editable, manually related dossier
            // (AutomaticallyRelated false or null) in an edit perspective shows the icon;
            // Equals(null, true) is false, so a null value does not hide it; an automatically
            // related dossier never shows it.
            imgRemoveRelatedDossierImg.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() { 
                return item.Value.IsRelatedToBuyerDossier.IsEnabled && item.Value.IsRelatedToBuyerDossier.HasValue && !Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.ViewProcedure) && !Equals(item.Value.AutomaticallyRelated.Value, true); }
            );
            imgRemoveRelatedDossierImg.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove");
            imgRemoveRelatedDossierImg.ParentElement = parent;
            imgRemoveRelatedDossierImg.HelpText = imgRemoveRelatedDossierImgHelp;
            imgRemoveRelatedDossierImg.Title = imgRemoveRelatedDossierImgHelp;
            // The icon path is resolved through the base controller's GenerateContentUrl rather
            // than used as a raw relative path.
            imgRemoveRelatedDossierImg.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\Icons\\cross_small.png"));
            
            #endregion
            #region ViewElement Configuration [MVCView:Element] ( ViewElementId:BusinessLine_Tendering_ProcedureEdit_divDossierReferenceAndNameDiv_imgRemoveRelatedDossierImg@,  CurrentElement Id:imgRemoveRelatedDossierImg_{rowIdxRelatedDossierRepeater} )
            // The click trigger issues an AJAX GET to Tendering/ProcedureEdit/RemoveDossier and
            // blocks the form while the request runs. It sends item.Value.Id as dossierId, which
            // is the Id and not the UniqueIdentifier that the link uses.
            imgRemoveRelatedDossierImg.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = "Tendering",
                ControllerName = "ProcedureEdit",
                ActionName = "RemoveDossier",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "dossierId", Value = item.Value.Id },
                })
                });
            // Passes the "ProcedureEdit.RemoveDossier" action key and the image to the base
            // controller's GetServiceActionConfiguration after the trigger has been attached.
            base.GetServiceActionConfiguration(new string[]{"ProcedureEdit.RemoveDossier"}, imgRemoveRelatedDossierImg);
            #endregion
            return imgRemoveRelatedDossierImg;
        }


        /// <summary>
        /// Builds the red marker that labels a dossier as automatically related. It is shown only
        /// when AutomaticallyRelated is true, so for each row it appears exactly when the remove
        /// icon's last condition hides that icon.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAutoRelatedDossierSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode item, int rowIdxRelatedDossierRepeater)
        {
            // One wrapper holding "Automatically related" serves as help text, tooltip and visible
            // text, so all three always match.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper spnAutoRelatedDossierSpanHelp = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Automatically related");
            // The constructor gets the localization key with a bare "@" and no instance suffix,
            // unlike the image's "@Alt".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnAutoRelatedDossierSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnAutoRelatedDossierSpan@");
            #region ViewElement Initialization [MVCView:Element] ( ViewElementId: BusinessLine_Tendering_ProcedureEdit_divDossierReferenceAndNameDiv_spnAutoRelatedDossierSpan@,  CurrentElement Id:spnAutoRelatedDossierSpan_{rowIdxRelatedDossierRepeater} )
            spnAutoRelatedDossierSpan.Controller = this;
            spnAutoRelatedDossierSpan.Id = string.Format("spnAutoRelatedDossierSpan_{0}", rowIdxRelatedDossierRepeater);
            // Two CSS classes are applied together, as one space-separated string.
            spnAutoRelatedDossierSpan.CssClass = "Red MarginLeft10";
            spnAutoRelatedDossierSpan.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() { 
                // object.Equals on the value means only an actual true shows the marker; false or
                // null leaves it hidden.
                return object.Equals(item.Value.AutomaticallyRelated.Value, true); }
            );
            spnAutoRelatedDossierSpan.ParentElement = parent;
            spnAutoRelatedDossierSpan.HelpText = spnAutoRelatedDossierSpanHelp;
            spnAutoRelatedDossierSpan.Title = spnAutoRelatedDossierSpanHelp;
            spnAutoRelatedDossierSpan.Text = spnAutoRelatedDossierSpanHelp;
            
            #endregion

            // Text is a plain wrapper here, so this attribute block runs only if Text is a
            // StringFormatValueWrapper, copying each format value or an empty string.
            if (spnAutoRelatedDossierSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var attributeSentenceValues = new System.Collections.Generic.List<object>();
                
                var textStringFormatValueWrapper = (spnAutoRelatedDossierSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var itemStringFormatValue in textStringFormatValueWrapper.Values)
                {
                    attributeSentenceValues.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.SentenceCodeItem<string, string>(string.Empty, itemStringFormatValue.HasValue ? itemStringFormatValue.Value: string.Empty));
                }

                spnAutoRelatedDossierSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeSentenceValues);
            } 

            #region ViewElement Configuration [MVCView:Element] ( ViewElementId:BusinessLine_Tendering_ProcedureEdit_divDossierReferenceAndNameDiv_spnAutoRelatedDossierSpan@,  CurrentElement Id:spnAutoRelatedDossierSpan_{rowIdxRelatedDossierRepeater} )
            #endregion
            return spnAutoRelatedDossierSpan;
        }

        #region View Tables and Rows
        /// <summary>
        /// Lazily builds the table row that holds the controls for adding related dossiers, then
        /// registers it with the controller. Only the first call does any work, so calling it
        /// repeatedly is harmless.
        /// </summary>
        public virtual void InitializeRelatedDossierRowCell2RelatedDossiersEditTableAddRelatedDossiersRowElement()
        {
            // The null check on the cached field is what makes the method idempotent; the field is
            // set further down, inside this same block.
            if (this._trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrAddRelatedDossiersRow == null)
            {
                #region ViewElement Initialization [MVCView:TableRow] ( ViewRepeaterId:BusinessLine_Tendering_ProcedureEdit_trRelatedDossierRow, ViewElementId: BusinessLine_Tendering_ProcedureEdit_trRelatedDossierRow_tdCell2_tblRelatedDossiersEditTable_trAddRelatedDossiersRow@, CurrentElement Id:trRelatedDossierRow_tdCell2_tblRelatedDossiersEditTable_trAddRelatedDossiersRow )
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trAddRelatedDossiersRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                trAddRelatedDossiersRow.Controller = this;
                // Unlike the per-row elements above, this id is fixed and has no index, because
                // only one add row exists per controller.
                trAddRelatedDossiersRow.Id = "trRelatedDossierRow_tdCell2_tblRelatedDossiersEditTable_trAddRelatedDossiersRow";
                // The parent is taken from the table field as it is now, so the table field has to
                // be set before this runs if the row is to have a parent.
                trAddRelatedDossiersRow.ParentElement = this._trRelatedDossierRowTdCell2TblRelatedDossiersEditTable;
                // The row is cached before its cells are built, so the cell initializer called
                // below already sees a non-null row field.
                this._trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrAddRelatedDossiersRow = trAddRelatedDossiersRow;
                #endregion
                trAddRelatedDossiersRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Runs the cell initializer, then adds whatever the cell field holds after that
                // call.
                this.InitializeRelatedDossierRowCell2RelatedDossiersEditTableAddRelatedDossiersRowCell1Element();
                trAddRelatedDossiersRow.Cells.Add(_trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrAddRelatedDossiersRowTdCell1);
                #region ViewElement Configuration [MVCView:TableRow] ( ViewRepeaterId:BusinessLine_Tendering_ProcedureEdit_trRelatedDossierRow, ViewElementId:BusinessLine_Tendering_ProcedureEdit_trRelatedDossierRow_tdCell2_tblRelatedDossiersEditTable_trAddRelatedDossiersRow@, CurrentElement Id:trRelatedDossierRow_tdCell2_tblRelatedDossiersEditTable_trAddRelatedDossiersRow )
                // Registers the finished row with the controller under a fixed key; because of the
                // null check above, this happens only once per controller instance.
                this.AddViewElementInstance("RelatedDossierRowCell2RelatedDossiersEditTableAddRelatedDossiersRow", this._trRelatedDossierRowTdCell2TblRelatedDossiersEditTableTrAddRelatedDossiersRow);
                #endregion
            
            }
        }
        #endregion
    }
}
