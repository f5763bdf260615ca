/*
 * Builds one wall row for a business event: an image column and a text column holding the event's
 * label, its date in a given time zone, an author line and an empty filler div. AddContent picks
 * how the author is shown by asking the users service for every user of the viewer's current
 * company. If the event's author login is not among them, the author appears through company
 * business-card content zones; otherwise the author's photo and user business-card name appear,
 * both with hover previews. ConfigureRow adds the expanded flag on top of the base row setup.
 */
using System;
using System.Xml.Serialization;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Linq.Expressions;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.Bootstrap;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.BLTemplate.Mvc.Tendering.WallRowCreators.BuyerDossierWorkArea
{
    [Serializable]
    public class BuyerDossierEventBaseRowCreator : MVCViewFlatTreeRowCreator<BusinessEventModel>
    {
        /// <summary>
        /// Read through Value for every date conversion in AddContent, so it must be set, with a
        /// value, before the row is built.
        /// </summary>
        public StringValueNode TimeZoneCode { get; set; }
        /// <summary>
        /// Copied into the event's FallbackLanguage just before the event's Label is read, so it
        /// must be assigned before AddContent runs for it to take effect.
        /// </summary>
        public string ProcedureLanguageCode { get; set; }

        /// <summary>
        /// Builds the nesting contentCell &gt; container (full width) &gt; imageContainer &gt;
        /// imageCell (80px) &gt; [author logo or photo, dataCell]. dataCell holds, in order, the
        /// label, the date, a break, the "by" text, the author name zone and the filler div.
        /// </summary>
        public override void AddContent(MVCViewTableCell contentCell)
        {

            MVCViewDiv container = new MVCViewDiv();
            container.Width = Unit.Percentage(100);
            container.CssClass = "TopicContent";
            contentCell.ChildElements.Add(container);

            container.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewDiv imageContainer = new MVCViewDiv();
            imageContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            container.ChildElements.Add(imageContainer);

            MVCViewDiv imageCell = new MVCViewDiv();
            imageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            imageCell.Width = Unit.Pixel(80);
            imageCell.CssClass = "TopicImageContainer";
            imageContainer.ChildElements.Add(imageCell);
        
            MVCViewDiv dataCell = new MVCViewDiv();
            dataCell.CssClass = "wallDivContent";
            // dataContainer is only another name for dataCell. The div stays detached until the
            // end of the method, where it is placed inside imageCell after the author image.
            MVCViewDiv dataContainer = dataCell;
            dataContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Created here but added inside each author branch, after the break line, so it always
            // sits between the date and the author's name.
            MVCViewSpan eventDescription = new MVCViewSpan();
            eventDescription.Id = "wallSpanById";
            eventDescription.CssClass = "wallSpanBy";
            eventDescription.Text = Helpers.BusinessLineSentences.TenderingMessages.WallEventsBy;
            #region User QUery 
            // The client is disposed when this block ends, and the known-user branch uses it for a
            // second call, so that call must stay inside the block.
            using (UsersServiceClient oUsersServiceClient = new UsersServiceClient())
            {
                // Requests every user of the viewer's current company; the returned items are only
                // used for the author membership test further down.
                GetUsersByCompanyCodeRequestMessage usersRequestMessage = new GetUsersByCompanyCodeRequestMessage(contentCell.Controller.CurrentUserContext);
                usersRequestMessage.CompanyCode = contentCell.Controller.CurrentUserContext.CurrentCompanyCode;
                GetUsersByCompanyCodeResponseMessage usersReturnMessage = oUsersServiceClient.GetUsersByCompanyCode(usersRequestMessage);
                Fenlalio.CommonLibrary.Collections.CustomList<GetUsersByCompanyCodeQueryResultSetDataContract> blUsers = usersReturnMessage.QueryResult.Items;

                MVCViewSpan topicLabel = new MVCViewSpan();
                // Must run before the next line, so that the label is read with the procedure's
                // language already set as the event's fallback.
                Tag.FallbackLanguage.Value = this.ProcedureLanguageCode;
                topicLabel.Text = Tag.Label;
                topicLabel.CssClass = "TopicLabel";
                dataContainer.ChildElements.Add(topicLabel);

                MVCViewSpan topicDate = new MVCViewSpan();
                // A fresh wrapper is needed here because the date branches below only set its
                // Value.
                topicDate.Text = new StringValueWrapper();
                // The stored effective date is compared with today's date, both in TimeZoneCode. A match shows only
                // hours and minutes, such as "14:05"; any other day shows "dd/MM/yyyy HH:mm". Both
                // forms are rendered in TimeZoneCode. The effective date must be present, because
                // its nullable value is read directly.
                if (DataFormatServiceBase.Instance.ConvertToTimeZone(Tag.EffectiveDate.Value.Value, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current.ToString(), TimeZoneCode.Value).Date
                    == DataFormatServiceBase.Instance.ConvertToTimeZone(DateTime.UtcNow, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current.ToString(), TimeZoneCode.Value).Date)
                {
                    topicDate.Text.Value = DataFormatServiceBase.Instance.ConvertToTimeZone(Tag.EffectiveDate.Value.Value, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current.ToString(),TimeZoneCode.Value).ToString("HH:mm");
                }
                else
                {
                    topicDate.Text.Value = DataFormatServiceBase.Instance.ConvertToTimeZone(Tag.EffectiveDate.Value.Value,Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current.ToString(), TimeZoneCode.Value).ToString("dd/MM/yyyy HH:mm");
                }
                topicDate.CssClass = "TopicDate";
                dataContainer.ChildElements.Add(topicDate);

                // A single break element is used; whichever branch runs adds it once, after the
                // date.
                MVCViewBreakline lines = new MVCViewBreakline();

                // An author counts as a company user when AuthorLoginName, cast to string, equals
                // some UserCode. For example, with company users "anna" and "ben" and author
                // "carl", the count is 0 and the company logo and name are shown instead of a
                // personal photo.
                if(blUsers.FindAll(item => item.UserCode == (string)this.Tag.AuthorLoginName ).Count == 0)
                {
                    MVCViewContentZone authorCompanyName = new MVCViewContentZone();
                    authorCompanyName.Controller = contentCell.Controller;
                    // The zone renders the CompanyLogo action of the company business card,
                    // passing the author's company code plus the viewer's language and culture.
                    authorCompanyName.Mode = ContentZoneModeEnum.Acess;
                    authorCompanyName.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
                    authorCompanyName.ActionName = "CompanyLogo";
                    authorCompanyName.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument{ Name = "code", Value = this.Tag.AuthorCompanyCode },
                        new MVCViewArgument{ Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
                        new MVCViewArgument { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }
                    });
                    // The element id comes from the event's UniqueIdentifier with dots turned into
                    // underscores. For example, "ev.12.3" gives "ev_12_3_logo". The suffix keeps
                    // this id apart from the other ids built for the same row.
                    authorCompanyName.Id = string.Format("{0}_logo", Tag.UniqueIdentifier.Value.Replace(".", "_"));
                    imageCell.ChildElements.Add(authorCompanyName);

                    // The order is break, then "by" text, then the company's full name zone.
                    dataContainer.ChildElements.Add(lines);
                    dataContainer.ChildElements.Add(eventDescription);

                    // Same business card and arguments as the logo, but the CompanyFullName
                    // action, styled like the user name zone of the other branch.
                    MVCViewContentZone authorCompanyFullName = new MVCViewContentZone();
                    authorCompanyFullName.Controller = contentCell.Controller;
                    authorCompanyFullName.Mode = ContentZoneModeEnum.Acess;
                    authorCompanyFullName.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
                    authorCompanyFullName.ActionName = "CompanyFullName";
                    authorCompanyFullName.CssClass = "WallContentZoneFullName";
                    authorCompanyFullName.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument{ Name = "code", Value = this.Tag.AuthorCompanyCode },
                        new MVCViewArgument{ Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
                        new MVCViewArgument { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }
                    });
                    authorCompanyFullName.Id = string.Format("{0}_companyName", Tag.UniqueIdentifier.Value.Replace(".", "_"));
                    dataContainer.ChildElements.Add(authorCompanyFullName);
                }
                else
                {
                    // A second call fetches the author's own user record. Its QueryResult is used
                    // as is for the photo fields.
                    UserGetByCodeRequestMessage userGetByCode = new UserGetByCodeRequestMessage(contentCell.Controller.CurrentUserContext);
                    userGetByCode.UserCode = (string)Tag.AuthorLoginName;
                    UserGetByCodeResponseMessage result = oUsersServiceClient.UserGetByCode(userGetByCode);
                    UserDataContract user = result.QueryResult;

                    MVCViewImage authorImage = new MVCViewImage();
                    // With crop data and a photo id, the cropped image bytes are embedded as a PNG
                    // data URI. Without a photo id, the default photo's content URL is used. That
                    // path casts the controller to FenlalioControllerBase, so the controller must
                    // be of that type.
                    if (!string.IsNullOrEmpty(user.UserImageDataCrop))
                    {
                        authorImage.Source = new StringValueWrapper(!string.IsNullOrEmpty(user.UserPhotoFileId) ? string.Format("data:image/png;base64,{0}",Convert.ToBase64String(contentCell.Controller.GetUserImageCropped(user.UserPhotoFileId, user.UserImageDataCrop)))
                                                            : ((FenlalioControllerBase)contentCell.Controller).GenerateContentUrl("Images\\default_photo.png"));
                    }
                    else
                    {
                        // With no crop data, the public image is embedded uncropped as a PNG
                        // data URI.
                        authorImage.Source = new StringValueWrapper(!string.IsNullOrEmpty(user.UserPhotoFileId) ? string.Format("data:image/png;base64,{0}", Convert.ToBase64String(contentCell.Controller.GetPublicImage(user.UserPhotoFileId)))
                                                                                    : ((FenlalioControllerBase)contentCell.Controller).GenerateContentUrl("Images\\default_photo.png"));
                    }                
                    authorImage.Controller = contentCell.Controller;
                    // A pointer cursor marks the image as interactive. Hovering opens a quick
                    // preview of the Marketplace Users area's PublicUserBusinessCard Index, with
                    // the author login as its code.
                    authorImage.Attributes.Add("style", "cursor: pointer");
                    authorImage.OnMouseHover.Add(new MVCViewQuickPreviewTrigger
                    {
                        Controller = contentCell.Controller,
                        ApplicationName = "Marketplace",
                        ActionName = "Index",
                        AreaName = "Users",
                        ControllerName = "PublicUserBusinessCard",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument { Name = "code", Value = Tag.AuthorLoginName },
                        })
                    });

                    // Follows the same id scheme as the logo, with a "_userImage" suffix.
                    authorImage.Id = string.Format("{0}_userImage", Tag.UniqueIdentifier.Value.Replace(".", "_"));
                    imageCell.ChildElements.Add(authorImage);

                    // Same order as in the company branch, so the text column reads the same
                    // whichever way the author is shown.
                    dataContainer.ChildElements.Add(lines);
                    dataContainer.ChildElements.Add(eventDescription);


                    // Renders the UserFullName action of the user business card for the author
                    // login.
                    MVCViewContentZone authorName = new MVCViewContentZone();
                    authorName.Controller = contentCell.Controller;
                    authorName.Mode = ContentZoneModeEnum.Acess;
                    authorName.MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard";
                    authorName.CssClass = "WallContentZoneFullName";
                    authorName.ActionName = "UserFullName";
                    authorName.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument{ Name = "code", Value = Tag.AuthorLoginName },
                        new MVCViewArgument{ Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
                        new MVCViewArgument { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }
                    });
                    authorName.Id = string.Format("{0}_authorName", Tag.UniqueIdentifier.Value.Replace(".", "_"));
                    // Carries the same hover preview as the photo, so either the picture or the
                    // name opens the author's card.
                    authorName.Attributes.Add("style", "cursor: pointer");
                    authorName.OnMouseHover.Add(new MVCViewQuickPreviewTrigger
                    {
                        Controller = contentCell.Controller,
                        ApplicationName = "Marketplace",
                        ActionName = "Index",
                        AreaName = "Users",
                        ControllerName = "PublicUserBusinessCard",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument { Name = "code", Value = Tag.AuthorLoginName },
                        })

                    });
                    dataContainer.ChildElements.Add(authorName);

                }
            }
            #endregion
            {
                // An empty div, with nothing ever added to it, appended as the last element of the
                // text column after the author name.
                MVCViewDiv container2cells = new MVCViewDiv();
                container2cells.CssClass = "WallFillingDiv";
                MVCViewDiv settingsContainer = container2cells;

                dataContainer.ChildElements.Add(settingsContainer);

                // Only now is the text column attached. It goes into imageCell after the logo or
                // photo, so the column follows the image inside the same 80px cell.
                imageCell.ChildElements.Add(dataCell);
            }
        }

        /// <summary>
        /// Configures the row so that this event is always shown expanded in the wall.
        /// </summary>
        /// <param name="row">The row to be configured.</param>
        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            // The base configuration runs first, so the expanded flag set next is not overwritten
            // by it.
            base.ConfigureRow(row);
            row.Data.AllwaysExpanded = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
        }
    }
}
