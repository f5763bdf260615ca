/*
 * Builds, on demand, two small trees of view elements for a dossier detail box: a Source entry,
 * which is a container div with a label span and a value span, and an Opportunity Category entry,
 * which is a div with label, spacer and value spans. Each initializer creates its element only
 * while its backing field is null. It sets the controller, Id, CSS class and parent, then passes
 * the element to AddViewElementInstance under its Id with the div or spn prefix removed. A
 * container initializer assigns its own field first and then calls the child initializers, so each
 * child's ParentElement already points at the new container when the child is appended to
 * ChildElements. The Source value span reads the current dossier's Source from the Model, both at
 * construction and later through a deferred delegate.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    /// <summary>
    /// The generated partial class that holds the logic for the UI elements initialization.
    /// </summary>
    /// <remarks>
    /// DO NOT UPDATE ANY METHODS
    /// </remarks>
    public abstract partial class OpportunityWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<OpportunityWorkAreaModel>
    {

        /// <summary>
        /// A virtual method that is used for initializing the DossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source element.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_SourceElement()
        {
            // The null guard makes this idempotent: once the field is set, a later call returns
            // without touching the div or its children, so callers and overrides may invoke it
            // repeatedly.
            if ((this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source == null))
            {
                // The field is assigned before the child initializers below run, because each
                // child copies this field into its ParentElement. If a child were initialized
                // first, its own null guard would keep that child with a null parent.
                this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source.Controller = this;
                this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source.Id = "divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source";
                this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source.CssClass = "pull-left";
                // The parent is the BusinessOperation container field. This method does not create
                // that container, so it must already be initialized for the link to be non-null.
                this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source.ParentElement = this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation;
                // Each container gets a fresh collection, and the children are appended below in
                // the order label, then value.
                this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child initializer fills its backing field, so it has to run before that
                // field is added. Adding first would put null into ChildElements.
                this.InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_LabelElement();
                this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source.ChildElements.Add(this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label);
                this.InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_ValueElement();
                this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source.ChildElements.Add(this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value);

                // Registration happens after both children are attached, under the Id without its
                // div prefix.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source", this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source);
            }
        }

        /// <summary>
        /// A virtual method that is used for initializing the DossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label element.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_LabelElement()
        {
            // Same idempotence rule as the container: an existing label span is left as it is,
            // including its attributes.
            if ((this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same literal label text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper valueForHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Source:");
                // The span is built with a dotted key string naming the work area and the element,
                // unlike the spacer span further down, which is built with no argument.
                this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
                    "BusinessLine.Tendering.OpportunityWorkArea.spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label");
                this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label.Controller = this;
                this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label.Id = "spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label";
                this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label.CssClass = "DossierMainInfoDetailBoxTitleLabel MarginLeft2";
                this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label.ParentElement = this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source;
                this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label.HelpText = valueForHelpText;
                this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label.Title = valueForHelpText;
                this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label.Text = valueForHelpText;
                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper. For any other wrapper type the block is skipped and no
                // such attribute is set.
                if ((this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> argumentValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper argumentsWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label.Text));

                    // Arguments are visited in the order the wrapper's Values yields them, and the
                    // list keeps that order.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> arg in argumentsWrapper.Values)
                    {
                        // Each format argument becomes an object with an empty Name and its Value,
                        // or an empty string when HasValue is false. For example, one argument
                        // holding "5" and one with no value give
                        // [{Name:"",Value:"5"},{Name:"",Value:""}].
                        argumentValues.Add(
                            new
                            {
                                Name = string.Empty,
                                Value = (arg.HasValue == true)? arg.Value : string.Empty
                            });
                    }
                    // The list is passed through JsonHelper.SerializeToHtmlAttribute and stored
                    // under the data-sentencevalues key of Attributes, replacing any value already
                    // held there.
                    this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argumentValues);
                }

                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label", this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Label);
            }
        }

        /// <summary>
        /// A virtual method that is used for initializing the DossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value element.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_ValueElement()
        {
            // When the value span already exists, none of the steps below run again, including the
            // screen-code registration and the NodeId assignment.
            if ((this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value == null))
            {
                // The OpportunitySource screen code is given to IncludedScreenCodes through
                // AddIfNew before the span is built, because the span's key starts with that same
                // code.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.OpportunitySource");
                // The key is the screen code, a dot and the Source value's ToString(). For
                // example, a value that prints as Public gives
                // Marketplace.Tendering.OpportunitySource.Public.
                this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
                    "Marketplace.Tendering.OpportunitySource." + this.Model.CurrentDossier.Value.Source.Value.ToString());
                this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value.Controller = this;
                this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value.Id = "spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value";
                // ValueNode is a delegate, so Source is read from the Model each time it is
                // invoked rather than captured when the span is built.
                this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value.ValueNode = (() =>
                {
                    return this.Model.CurrentDossier.Value.Source;
                });
                this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value.CssClass = "MarginLeft2";
                this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value.ParentElement = this._divDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source;
                // Text is set to the Source node itself only when both the dossier and its Source
                // have a value. Otherwise it is null, and the format-argument block below is then
                // skipped, because null matches no type in an is test.
                this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value.Text = (((this.Model.CurrentDossier.HasValue == true)
                        && (this.Model.CurrentDossier.Value.Source.HasValue == true)) ? this.Model.CurrentDossier.Value.Source : null);
                if ((this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> argumentValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper argumentsWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value.Text));

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> arg in argumentsWrapper.Values)
                    {
                        argumentValues.Add(
                            new
                            {
                                Name = string.Empty,
                                Value = (arg.HasValue == true)? arg.Value : string.Empty
                            });
                    }
                    this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argumentValues);
                }
                // This test checks Source against null and reads IsEnabled instead of HasValue. An
                // enabled Source without a value still gets a node identifier, and a disabled
                // Source gets none.
                if (((this.Model.CurrentDossier.HasValue == true)
                            && (this.Model.CurrentDossier.Value.Source != null
                            && this.Model.CurrentDossier.Value.Source.IsEnabled)))
                {
                    // The identifier wraps the Source node and is named with this span's Id. It is
                    // then stored back on Source.NodeId, which ties the model node to this view
                    // element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.Source);
                    nodeIdentifier.Name = "spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value";
                    this.Model.CurrentDossier.Value.Source.NodeId = nodeIdentifier;
                }

                // Registration comes last, after Text, attributes and NodeId are settled.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value", this._spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Source_Value);
            }
        }

        /// <summary>
        /// A virtual method that is used for initializing the DossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory element.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategoryElement()
        {
            // Same guard pattern: the category container and its three children are built at most
            // once.
            if ((this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory == null))
            {
                this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory.Controller = this;
                this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory.Id = "divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory";
                this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory.CssClass = "DossierMainInfoDetailBoxMarginTopBottom";
                // Visibility is a delegate wrapper evaluated whenever it is read. The div
                // therefore follows whether Model.MainCategory has a value at that moment, not at
                // initialization time.
                this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory.IsVisible = 
                        new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return this.Model.MainCategory.HasValue; } );
                // Unlike the Source div, this container hangs off the top-left area div, which
                // must be initialized beforehand for the link to be non-null.
                this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory.ParentElement = this._divDossierMainInfoDetailBoxContainerTopLeftArea;
                this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Children are built and appended as label, spacer, value. Each initializer runs
                // before its add, so the field is non-null when it goes into the collection.
                this.InitializeDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_LabelElement();
                this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory.ChildElements.Add(this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label);
                this.InitializeDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_SpaceElement();
                this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory.ChildElements.Add(this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space);
                this.InitializeDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_ValueElement();
                this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory.ChildElements.Add(this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Value);

                // The category div is registered only after all three children are in its
                // collection.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory", this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory);
            }
        }

        /// <summary>
        /// A virtual method that is used for initializing the DossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label element.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_LabelElement()
        {
            // An existing category label is reused unchanged on later calls.
            if ((this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label == null))
            {
                // As with the Source label, one wrapper serves HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper valueForHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Category:");
                this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
                    "BusinessLine.Tendering.OpportunityWorkArea.spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label");
                this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label.Controller = this;
                this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label.Id = "spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label";
                // This label carries only the title class, without the MarginLeft2 class used on
                // the Source label and value.
                this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label.CssClass = "DossierMainInfoDetailBoxTitleLabel";
                this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label.ParentElement = this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory;
                this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label.HelpText = valueForHelpText;
                this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label.Title = valueForHelpText;
                this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label.Text = valueForHelpText;
                // The same conditional applies here: sentence values are serialized only when Text
                // is a StringFormatValueWrapper.
                if ((this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> argumentValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper argumentsWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label.Text));

                    // Missing argument values become empty strings, so the list always has one
                    // entry per argument.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> arg in argumentsWrapper.Values)
                    {
                        argumentValues.Add(
                            new
                            {
                                Name = string.Empty,
                                Value = (arg.HasValue == true)? arg.Value : string.Empty
                            });
                    }
                    this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argumentValues);
                }

                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label", this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Label);
            }
        }

        /// <summary>
        /// A virtual method that is used for initializing the DossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space element.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_SpaceElement()
        {
            // The spacer is created once and shared by every later call.
            if ((this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space == null))
            {
                // The spacer is constructed without a key string and gets no HelpText, Title or
                // CSS class. It only holds spacing text between the category label and value.
                this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space.Controller = this;
                this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space.Id = "spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space";
                this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space.ParentElement = this._divDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory;
                // The text is the HTML entity for a non-breaking space, placed between the label
                // and the value.
                this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // The spacer goes through the same format-argument check as the other spans,
                // although its Text is set just above.
                if ((this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> argumentValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper argumentsWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space.Text));

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> arg in argumentsWrapper.Values)
                    {
                        argumentValues.Add(
                            new
                            {
                                Name = string.Empty,
                                Value = (arg.HasValue == true)? arg.Value : string.Empty
                            });
                    }
                    // As in the other spans, the serialized list lands under the
                    // data-sentencevalues key.
                    this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(argumentValues);
                }

                // The spacer is registered under its Id without the spn prefix, following the
                // naming used for every element in this file.
                this.AddViewElementInstance("DossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space", this._spnDossierMainInfoDetailBoxContainerLeftArea_OpportunityCategory_Space);
            }
        }
    }
}
