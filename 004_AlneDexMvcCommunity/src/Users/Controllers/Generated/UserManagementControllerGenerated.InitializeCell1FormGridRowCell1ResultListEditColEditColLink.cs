/*
 * Builds the two per-row action links, "Edit" and "Detail", for the user search result grid. Both
 * methods follow the same path: they wrap a fixed label, create an MVCViewLink whose Id ends with
 * the row index, and add a data-sentencevalues attribute only when the link text is a
 * StringFormatValueWrapper. They then build query arguments from the row's user Id and the model's
 * current page name and URL, set Href through MVCHelper.CreateUrl, and pass the link to
 * GetServiceActionConfiguration with the matching "Controller.Action" key before returning it.
 * Both are virtual, so a subclass of this abstract partial controller can replace either link.
 */
using AlneDex.Mvc.Community.Users.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {
        #region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement

        /// <summary>
        /// Called once per result row: editColColumn becomes the link's parent, item supplies the
        /// user Id for the URL, and rowIdxResultList keeps element Ids distinct between rows.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, UserSearchAllUsersQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The same wrapper instance serves as help text, title and visible text, so all three
            // always show the same label.
            StringValueWrapper wrapper6 = new StringValueWrapper("Edit");

            // The constructor string is identical for every row, while Id gets the row index
            // appended, e.g. row 3 yields an Id ending in "_lnkEditColLink_3".
            MVCViewLink editColLink = new MVCViewLink
                                          (
                                              "Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
                                          {
                                              Controller = this,
                                              Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}",
                                              rowIdxResultList),
                                              ParentElement = editColColumn,
                                              HelpText = wrapper6,
                                              Title = wrapper6,
                                              Text = wrapper6,
                                              OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                                              {
                                                  // Supplied as a delegate so the flag is evaluated
                                                  // when read; here it always yields false, so the
                                                  // link opens in the same window.
                                                  return false;
                                              }),
                                          };

            //BEGIN data-sentence-values property
            if (editColLink.Text is StringFormatValueWrapper)
            {
                // Each format value becomes an entry with an empty Key, in the same order as
                // formatValue.Values.
                List<object> sentenceValues = new List<object>();

                StringFormatValueWrapper formatValue = editColLink.Text as StringFormatValueWrapper;
                // A wrapper without a value still adds an entry with an empty string, so the entry
                // count always equals the number of format values.
                foreach (IValueWrapper<string> wrapper in formatValue.Values)
                {
                    sentenceValues.Add(new
                                       {
                                           Key = string.Empty,
                                           Value = wrapper.HasValue ? wrapper.Value : string.Empty
                                       });
                }

                // Assigning through the indexer replaces any data-sentencevalues attribute set
                // earlier on this link.
                editColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


            // Three query arguments: the row's user Id plus the current page name and URL, which
            // carry the caller's context to the target action.
            MVCViewArgumentCollection arguments8 = new MVCViewArgumentCollection(
            new MVCViewArgument[]
            {
                    new MVCViewArgument
                    {
                        Name = "id",
                        Value = item.Value.Id
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl
                    },
            });

            // The URL is built once here, so it reflects Model.CurrentPageName and
            // Model.CurrentUrl as they are when the row is initialised. It targets the Update
            // action of the UserEdit controller in this controller's area.
            editColLink.Href = new StringValueWrapper
                                   (
                                       MVCHelper.
                                       CreateUrl
                                           (
                                               null,
                                               AREA_NAME,
                                               "UserEdit",
                                               "Update",
                                               arguments8,
                                               false,
                                               null
                                           )
                                   );
            // The key names the same controller and action as the URL above, so changing the link
            // target means updating both places.
            GetServiceActionConfiguration(new[] { "UserEdit.Update" }, editColLink);

            // The caller receives a fully configured link. Its parent was set above, but this
            // method does not add it to the column's children.
            return editColLink;
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement

        /// <summary>
        /// Mirrors the edit method, using the label "Detail", the detail column as parent, a
        /// DetailCol-based Id and the UserDisplay.Index target.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, UserSearchAllUsersQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            StringValueWrapper wrapper7 = new StringValueWrapper("Detail");

            MVCViewLink detailColLink = new MVCViewLink
                                            (
                                                "Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
                                            {
                                                Controller = this,
                                                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}",
                                                rowIdxResultList),
                                                ParentElement = detailColColumn,
                                                HelpText = wrapper7,
                                                Title = wrapper7,
                                                Text = wrapper7,
                                                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                                                {
                                                    // Evaluated on read and always false, so the detail
                                                    // page opens in the same window.
                                                    return false;
                                                }),
                                            };

            //BEGIN data-sentence-values property
            if (detailColLink.Text is StringFormatValueWrapper)
            {
                // Same conversion as in the edit link: one empty-keyed entry per format value,
                // with an empty string where a wrapper has no value.
                List<object> sentenceValues = new List<object>();

                StringFormatValueWrapper formatValue = detailColLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> wrapper in formatValue.Values)
                {
                    sentenceValues.Add(new
                                       {
                                           Key = string.Empty,
                                           Value = wrapper.HasValue ? wrapper.Value : string.Empty
                                       });
                }

                // The JSON is written through the HTML-attribute serializer, and this assignment
                // overwrites any existing attribute value.
                detailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


            // Identical argument set to the edit link, so both actions receive the same id,
            // prevCtxLbl and prevCtxUrl parameters.
            MVCViewArgumentCollection arguments8 = new MVCViewArgumentCollection(
            new MVCViewArgument[]
            {
                    new MVCViewArgument
                    {
                        Name = "id",
                        Value = item.Value.Id
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl
                    },
            });

            // Points to the Index action of UserDisplay. The other CreateUrl arguments are the
            // same as in the edit link.
            detailColLink.Href = new StringValueWrapper
                                     (
                                         MVCHelper.
                                         CreateUrl
                                             (
                                                 null,
                                                 AREA_NAME,
                                                 "UserDisplay",
                                                 "Index",
                                                 arguments8,
                                                 false,
                                                 null
                                             )
                                     );
            // Uses the "UserDisplay.Index" key, which names the same controller and action as the
            // Href above.
            GetServiceActionConfiguration(new[] { "UserDisplay.Index" }, detailColLink);

            // Returns the configured link to the caller, as the edit method does.
            return detailColLink;
        }
        #endregion
    }
}
