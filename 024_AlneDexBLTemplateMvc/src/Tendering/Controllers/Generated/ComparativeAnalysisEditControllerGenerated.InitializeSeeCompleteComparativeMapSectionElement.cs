/*
 * Builds, on first call, part of the comparative analysis edit view as a tree of view elements.
 * One part is a section under the analysis resume table cell: a button that opens the full
 * comparative map, a line break, a link that opens the list of proposals not included, and a span
 * counting evaluated proposals. The other is a resume header in the same cell, holding left, right
 * and clear-both divisions. Each initializer creates its element only while the backing field is
 * null, sets its parent from a field, builds its children in order and registers it under a key.
 * Parents must be built before their children, because a child reads its parent's field when it is
 * created.
 */
using System;

using System.Collections.Generic;



using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///	Integration controller for area 'Tendering' and controller 'ComparativeAnalysisEdit'.
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
        #region Methods

		/// <summary>
		/// Creates the section division once; later calls find the field set and do nothing, so the
		/// child list is filled only once. The parent is read from _trAnalysisResumeTdCell1 at this
		/// moment, so that cell must already exist, or ParentElement stays null.
		/// </summary>
		public virtual void InitializeSeeCompleteComparativeMapSectionElement()
        {
            #region Element Instance

            if (_divSeeCompleteComparativeMapSection == null)
            {
                // The field is assigned before any child initializer runs, so each child's
                // ParentElement picks up this division instead of null.
                _divSeeCompleteComparativeMapSection = new MVCViewDiv()
                {
                    Controller = this,
                    
                    Id = "divSeeCompleteComparativeMapSection",
                    CssClass = @"SeeCompleteComparativeMapSection",
                    ParentElement = _trAnalysisResumeTdCell1
						
                  ,ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                    
            #region Child Elements




                    //Initialize child elements
                    InitializeSeeCompleteComparativeMapElement();
                     
                    // Each child is added right after its initializer, which keeps the order
                    // button, break line, not-included link, evaluated span. If a child was built
                    // earlier, its initializer skips and the existing instance is added here.
                    _divSeeCompleteComparativeMapSection.ChildElements.Add(_btnSeeCompleteComparativeMap);
                    
                    InitializeSeeCompleteComparativeMapSectionBr1Element();
                     
                    _divSeeCompleteComparativeMapSection.ChildElements.Add(_divSeeCompleteComparativeMapSectionBrkBr1);
                    
                    InitializeProposalsNotIncludedTitleElement();
                     
                    _divSeeCompleteComparativeMapSection.ChildElements.Add(_lnkProposalsNotIncludedTitle);
                    
                    InitializeProposalsIncludedTitleElement();
                     
                    _divSeeCompleteComparativeMapSection.ChildElements.Add(_spnProposalsIncludedTitle);
                    
            #endregion

                //Add to view elements
                this.AddViewElementInstance("SeeCompleteComparativeMapSection", _divSeeCompleteComparativeMapSection); 

            }

            #endregion
        }

		/// <summary>
		/// Builds the button that opens the full comparative map in a full-screen support window.
		/// </summary>
		public virtual void InitializeSeeCompleteComparativeMapElement()
        {
            #region Element Instance

            if (_btnSeeCompleteComparativeMap == null)
            {
                #region Expression Variables

                // This one wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same literal.
                var litBtnSeeCompleteComparativeMapValue = new StringValueWrapper("See Complete Map");


				#endregion

                _btnSeeCompleteComparativeMap = new MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisEdit.btnSeeCompleteComparativeMap")
                {
                    Controller = this,
                    
                    Id = "btnSeeCompleteComparativeMap",
                    CssClass = @"SeeCompleteComparativeMapButton",
                    ParentElement = _divSeeCompleteComparativeMapSection,
						HelpText = litBtnSeeCompleteComparativeMapValue,
                        Title = litBtnSeeCompleteComparativeMapValue,
                        Text = litBtnSeeCompleteComparativeMapValue
                };
                    
                #region Serialization Help




                // Writes data-sentencevalues only when the caption is a StringFormatValueWrapper.
                // It adds one entry per format argument, each with an empty Context and the
                // argument's text, or an empty string when that argument has no value.
                if (_btnSeeCompleteComparativeMap.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValueChildren = new List<object>();
                    StringFormatValueWrapper wrapper = _btnSeeCompleteComparativeMap.Text as StringFormatValueWrapper;

                    // For example, two format arguments where only the first has a value give two
                    // entries, the second with an empty OriginalSentence.
                    foreach (IValueWrapper<string> sentenceValue in wrapper.Values)
                    {
                        sentenceValueChildren.Add( new {
                                Context = string.Empty,
                                OriginalSentence = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            }
                        );
                    }

                    // JsonHelper serializes the list into a form meant for an HTML attribute
                    // value.
                    _btnSeeCompleteComparativeMap.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueChildren);
                }
                #endregion
                
                #region Element Triggers 
            
                    #region On Click
                    // Clicking opens the Index action of ComparativeAnalysisMapSupport in this
                    // area as a full-screen, scrollable, resizable support view named
                    // ComparativeAnalysisMap; no arguments are passed to it.
                    _btnSeeCompleteComparativeMap.OnClick.Add(new MVCViewElementOpenSupportViewTrigger()
		            {
		                AreaName = AREA_NAME,
		                ControllerName = "ComparativeAnalysisMapSupport",
		                ActionName = "Index",
		                Fullscreen = true,
		                ShowScrollBars = true,
		                PopupResizable = true,
                        SupportViewWindowName = "ComparativeAnalysisMap"
		            });
                    // The action name is the trigger's ControllerName and ActionName joined by a
                    // dot, so renaming either one means changing this string as well.
                    this.GetServiceActionConfiguration(new string[] { @"ComparativeAnalysisMapSupport.Index" }, _btnSeeCompleteComparativeMap);
                    #endregion
                #endregion

                //Add to view elements
                this.AddViewElementInstance("SeeCompleteComparativeMap", _btnSeeCompleteComparativeMap); 

            }

            #endregion
        }

		/// <summary>
		/// Creates the line break that separates the button from the not-included link; it has no
		/// text and no children.
		/// </summary>
		public virtual void InitializeSeeCompleteComparativeMapSectionBr1Element()
        {
            #region Element Instance

            if (_divSeeCompleteComparativeMapSectionBrkBr1 == null)
            {
                // The Id joins the parent division's Id and the break's own suffix with an
                // underscore.
                _divSeeCompleteComparativeMapSectionBrkBr1 = new MVCViewBreakline()
                {
                    Controller = this,
                    
                    Id = "divSeeCompleteComparativeMapSection_brkBr1",
                    ParentElement = _divSeeCompleteComparativeMapSection
                };

                //Add to view elements
                this.AddViewElementInstance("SeeCompleteComparativeMapSectionBr1", _divSeeCompleteComparativeMapSectionBrkBr1); 

            }

            #endregion
        }

		/// <summary>
		/// Builds the link that shows how many proposals were not included and opens their list in
		/// a popup.
		/// </summary>
		public virtual void InitializeProposalsNotIncludedTitleElement()
        {
            #region Element Instance

            if (_lnkProposalsNotIncludedTitle == null)
            {
                #region Expression Variables

                // The empty literal is used for help text and title, so only the link text carries
                // the count.
                var litLnkProposalsNotIncludedTitleValue = new StringValueWrapper(@"");
                // The count comes from GetNotIncludedProposals and fills {0}. For example, a value
                // of 3 would read "3 Proposals Not Included" if the wrapper formats the way
                // string.Format does.
                var txtLnkProposalsNotIncludedTitle = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper(@"{0} Proposals Not Included"),
                        Values = new CustomList<IValueWrapper<string>>()
                        { 
                            GetNotIncludedProposals()
                        }
                    };

                #endregion

                _lnkProposalsNotIncludedTitle = new MVCViewLink("BusinessLine.Tendering.ComparativeAnalysisEdit.lnkProposalsNotIncludedTitle")
                {
                    Controller = this,
                    
                    Id = "lnkProposalsNotIncludedTitle",
                    CssClass = @"ProposalsNotIncludedTitle",
                    ParentElement = _divSeeCompleteComparativeMapSection,
						HelpText = litLnkProposalsNotIncludedTitleValue,
                        Title = litLnkProposalsNotIncludedTitleValue,
                        Text = txtLnkProposalsNotIncludedTitle,
                        
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate is evaluated whenever the value is read and always yields
                        // false, so the link does not ask for a new window; the popup trigger
                        // below does the opening.
                        return false;
                    })
                    
                };
                    
                #region Serialization Help




                // Text was set above to a StringFormatValueWrapper, so this branch runs. It writes
                // a single entry holding the not-included count instead of walking wrapper.Values.
                if (_lnkProposalsNotIncludedTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValueChildren = new List<object>();
                    // GetNotIncludedProposals is called again here, once for HasValue and once for
                    // Value, apart from the call that filled the format arguments. The value is
                    // turned into text with ToString, and an absent value gives an empty string.
                    sentenceValueChildren.Add(new {
                        Context = string.Empty,
                        OriginalSentence = GetNotIncludedProposals().HasValue ? GetNotIncludedProposals().Value.ToString() : string.Empty
                    });

                    _lnkProposalsNotIncludedTitle.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueChildren);
                }
                #endregion
                
                #region Element Triggers 
            
                    #region On Click
                    // Clicking opens the View action of ComparativeAnalysisRepliesList in a
                    // resizable, scrollable popup 800 wide and 450 high.
                    _lnkProposalsNotIncludedTitle.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
		            {		                
		                AreaName = AREA_NAME,
		                ControllerName = "ComparativeAnalysisRepliesList",
		                ActionName = "View",
		                
		                PopupWidth = 800,
		                        
		                PopupHeight = 450,
		                        
		                ShowScrollBars = true,
		                PopupResizable = true,
                        
		                Arguments = new MVCViewArgumentCollection(
		                new MVCViewArgument[]
		                {
		                    new MVCViewArgument()
		                    {
		                        // The request identifier and the current analysis's own and lot
		                        // identifiers are read once, when the link is first built.
		                        // Model.CurrentAnalysis must therefore hold a value by then, and
		                        // later changes to the model do not reach these arguments.
		                        Name = @"requestUniqueIdentifier",
		                        Value = Model.RequestUniqueIdentifier
		                    },
		                    new MVCViewArgument()
		                    {
		                        Name = @"comparativeAnalysisUniqueIdentifier",
		                        Value = Model.CurrentAnalysis.Value.UniqueIdentifier
		                    },
		                    new MVCViewArgument()
		                    {
		                        Name = @"lotUniqueIdentifier",
		                        Value = Model.CurrentAnalysis.Value.LotIdentifier
		                    }
                        })
		            });
                    // Same dotted ControllerName.ActionName pattern as the trigger above, so both
                    // must change together.
                    this.GetServiceActionConfiguration(new string[] { @"ComparativeAnalysisRepliesList.View" }, _lnkProposalsNotIncludedTitle);
                    #endregion
                #endregion

                //Add to view elements
                this.AddViewElementInstance("ProposalsNotIncludedTitle", _lnkProposalsNotIncludedTitle); 

            }

            #endregion
        }

		/// <summary>
		/// Builds the span that shows how many proposals were evaluated; unlike the link, it has no
		/// click trigger.
		/// </summary>
		public virtual void InitializeProposalsIncludedTitleElement()
        {
            #region Element Instance

            if (_spnProposalsIncludedTitle == null)
            {
                #region Expression Variables


				// This wrapper feeds only HelpText and Title. Text below gets a second wrapper
				// built the same way, so GetIncludedProposals is called separately for each.
				var litSpnProposalsIncludedTitle = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper(@"{0} Proposals Evaluated"),
                        Values = new CustomList<IValueWrapper<string>>()
                        { 
                            GetIncludedProposals()
                        }
                    };

				#endregion

               _spnProposalsIncludedTitle = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnProposalsIncludedTitle")
                {
                    Controller = this,
                    
                    Id = "spnProposalsIncludedTitle",
                    CssClass = @"ProposalsIncludedTitle",
                    ParentElement = _divSeeCompleteComparativeMapSection,
						HelpText = litSpnProposalsIncludedTitle,
                        Title = litSpnProposalsIncludedTitle,
                        Text = new StringFormatValueWrapper()
                        {
                            FormatString = new StringValueWrapper(@"{0} Proposals Evaluated"),
                            Values = new CustomList<IValueWrapper<string>>()
                            { 
                                GetIncludedProposals()
                            }
                        }
                 };
                    
                #region Serialization Help




                // Text is a StringFormatValueWrapper, so one entry with the evaluated count is
                // written. GetIncludedProposals is called twice more for it, and an absent value
                // gives an empty string.
                if (_spnProposalsIncludedTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValueChildren = new List<object>();
                    sentenceValueChildren.Add(new {
                        Context = string.Empty,
                        OriginalSentence = GetIncludedProposals().HasValue ? GetIncludedProposals().Value.ToString() : string.Empty
                    });

                    _spnProposalsIncludedTitle.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueChildren);
                }

                #endregion

                //Add to view elements
                this.AddViewElementInstance("ProposalsIncludedTitle", _spnProposalsIncludedTitle); 

            }

            #endregion
        }

		/// <summary>
		/// Creates the resume header division in the same table cell as the map section; the two
		/// are separate subtrees sharing that parent.
		/// </summary>
		public virtual void InitializeComparativeAnalysisResumeHeaderElement()
        {
            #region Element Instance

            if (_divComparativeAnalysisResumeHeader == null)
            {
                // Assigned before the children are initialized, so the left, right and clear-both
                // divisions take it as their parent.
                _divComparativeAnalysisResumeHeader = new MVCViewDiv()
                {
                    Controller = this,
                    
                    Id = "divComparativeAnalysisResumeHeader",
                    CssClass = @"ComparativeAnalysisResumeHeader",
                    ParentElement = _trAnalysisResumeTdCell1
						
                  ,ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                    
            #region Child Elements




                    //Initialize child elements
                    InitializeComparativeAnalysisResumeLeftHeaderElement();
                     
                    // Children are appended left, right, then clear-both, so the clear-both
                    // division always comes after both side divisions in the child list.
                    _divComparativeAnalysisResumeHeader.ChildElements.Add(_divComparativeAnalysisResumeLeftHeader);
                    
                    InitializeComparativeAnalysisResumeRightHeaderElement();
                     
                    _divComparativeAnalysisResumeHeader.ChildElements.Add(_divComparativeAnalysisResumeRightHeader);
                    
                    InitializeComparativeAnalysisResumeHeaderClearBothElement();
                     
                    _divComparativeAnalysisResumeHeader.ChildElements.Add(_divComparativeAnalysisResumeHeaderDivClearBoth);
                    
            #endregion

                //Add to view elements
                this.AddViewElementInstance("ComparativeAnalysisResumeHeader", _divComparativeAnalysisResumeHeader); 

            }

            #endregion
        }

		/// <summary>
		/// Creates the left header division, whose only child is the awarded-proposals title.
		/// </summary>
		public virtual void InitializeComparativeAnalysisResumeLeftHeaderElement()
        {
            #region Element Instance

            if (_divComparativeAnalysisResumeLeftHeader == null)
            {
                // Its parent comes from _divComparativeAnalysisResumeHeader, so calling this
                // before the header initializer would leave ParentElement null.
                _divComparativeAnalysisResumeLeftHeader = new MVCViewDiv()
                {
                    Controller = this,
                    
                    Id = "divComparativeAnalysisResumeLeftHeader",
                    CssClass = @"ComparativeAnalysisResumeLeftHeader",
                    ParentElement = _divComparativeAnalysisResumeHeader
						
                  ,ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                    
            #region Child Elements




                    //Initialize child elements
                    InitializeComparativeAnalysisResumeLeftHeaderTitleElement();
                     
                    _divComparativeAnalysisResumeLeftHeader.ChildElements.Add(_spnComparativeAnalysisResumeLeftHeaderTitle);
                    
            #endregion

                //Add to view elements
                this.AddViewElementInstance("ComparativeAnalysisResumeLeftHeader", _divComparativeAnalysisResumeLeftHeader); 

            }

            #endregion
        }

		/// <summary>
		/// Builds the fixed title span for the left header, with no click trigger.
		/// </summary>
		public virtual void InitializeComparativeAnalysisResumeLeftHeaderTitleElement()
        {
            #region Element Instance

            if (_spnComparativeAnalysisResumeLeftHeaderTitle == null)
            {
                #region Expression Variables


				// A single literal wrapper is shared by help text, title and text.
				var litSpnComparativeAnalysisResumeLeftHeaderTitle = new StringValueWrapper(@"Awarded Proposals");
				#endregion

               _spnComparativeAnalysisResumeLeftHeaderTitle = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnComparativeAnalysisResumeLeftHeaderTitle")
                {
                    Controller = this,
                    
                    Id = "spnComparativeAnalysisResumeLeftHeaderTitle",
                    CssClass = @"ComparativeAnalysisResumeLeftHeaderTitle",
                    ParentElement = _divComparativeAnalysisResumeLeftHeader,
						HelpText = litSpnComparativeAnalysisResumeLeftHeaderTitle,
                        Title = litSpnComparativeAnalysisResumeLeftHeaderTitle,
                        Text = litSpnComparativeAnalysisResumeLeftHeaderTitle
                 };
                    
                #region Serialization Help




                // Same sentence-value step as for the button: the attribute is written only if
                // Text is a StringFormatValueWrapper, with one entry per format argument.
                if (_spnComparativeAnalysisResumeLeftHeaderTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValueChildren = new List<object>();
                    StringFormatValueWrapper wrapper = _spnComparativeAnalysisResumeLeftHeaderTitle.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> sentenceValue in wrapper.Values)
                    {
                        sentenceValueChildren.Add( new {
                                Context = string.Empty,
                                OriginalSentence = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            }
                        );
                    }

                    _spnComparativeAnalysisResumeLeftHeaderTitle.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueChildren);
                }

                #endregion

                //Add to view elements
                this.AddViewElementInstance("ComparativeAnalysisResumeLeftHeaderTitle", _spnComparativeAnalysisResumeLeftHeaderTitle); 

            }

            #endregion
        }

        #endregion
    }
}
