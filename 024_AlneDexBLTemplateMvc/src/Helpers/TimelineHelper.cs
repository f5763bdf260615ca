/*
 * Streams a timeline XML template, read from the file named by the "Timeline" app setting, to the
 * HTTP response while filling in generated content. One forward pass copies the template node by
 * node. At a TimeEvents start tag it writes one TimeEvent element per event in the model, and at a
 * HoliDay start tag one Holiday element per holiday node. Months and WeekDays subtrees are loaded
 * whole, their Label and Description texts are translated or replaced by fallbacks, and they are
 * written back. Template closing tags are copied later in the pass, so injected children sit
 * inside the template's own elements.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using AlneDex.CommonBusiness.Mvc.Timeline.Models;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Text;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    /// <summary>
    /// Timeline Helper Client Side Methods
    /// </summary>
    public static class TimelineHelper
    {
        /// <summary>
        /// Builds the response body from the template and the models. The reader and writer are
        /// shared across the helpers, and each helper must leave the reader where the loop expects
        /// it.
        /// </summary>
        public static void GetXML(
            ProcessTimelineModel timeline,
            NodeBase<HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNode> holidays,
            FenlalioControllerBase ctrl, UserContext currentUserContext)
        {
            // A missing "Timeline" setting makes this line throw before anything is written to the
            // response.
            var timelineXmlFilePath = ConfigurationManager.AppSettings["Timeline"].ToString();
            var writerSet = new XmlWriterSettings();
            writerSet.Indent = true;
            writerSet.Encoding = Encoding.UTF8;
            writerSet.NewLineChars = Environment.NewLine;
            // Fragment conformance lets the writer accept output that is not checked as one
            // well-formed document, so shallow copying and injected elements are not rejected.
            writerSet.ConformanceLevel = ConformanceLevel.Fragment;
            // Disposing the writer at the end of the using block flushes the buffered XML into the
            // response stream.
            using (var reader = XmlReader.Create(timelineXmlFilePath))
            using (var writer = XmlWriter.Create(ctrl.HttpContext.Response.OutputStream, writerSet))
            {
                // XNode.ReadFrom leaves the reader already on the node after the subtree it
                // consumed. Calling Read again would skip that node, so after such a read the loop
                // tests EOF instead of advancing. For example, after Months is consumed the reader
                // may already sit on a WeekDays tag, and that tag must still be handled.
                var advanced = false;
                while (advanced ? !reader.EOF : reader.Read())
                {
                    // The flag is cleared so the next pass advances normally unless a subtree read
                    // sets it again.
                    advanced = false;
                    if (reader.IsStartElement("TimeEvents"))
                    {
                        // Only the start tag and its attributes are copied here. Generated events
                        // go in right after it, ahead of any children the template itself has. If
                        // the template tag is self-closing, it is closed at once, and the events
                        // then follow it as siblings.
                        WriteShallowNode(reader, writer);
                        // When the model has no events, the template's TimeEvents element is
                        // passed through unchanged.
                        if (timeline.TimeEvents.HasValue)
                        {
                            foreach (var timeEvent in timeline.TimeEvents.Value)
                            {
                                GetTimeEventXML(timeEvent.Value, writer, ctrl);
                            }
                        }
                    }
                    else
                    {
                        if (reader.IsStartElement("HoliDay"))
                        {
                            WriteShallowNode(reader, writer);
                            // A null or childless holiday tree leaves the HoliDay element as the
                            // template has it.
                            if (holidays != null && holidays.ChildNodesCount > 0)
                            {
                                foreach (var holiday in holidays)
                                {
                                    GetHolidayXML(holiday.Value, writer);
                                }
                            }
                        }
                        else
                        {
                            if (reader.IsStartElement("Months"))
                            {
                                // This consumes the whole Months subtree, including its end tag,
                                // so nothing inside it is shallow-copied again.
                                GetMonthsXml(currentUserContext, reader, writer);
                                advanced = true;
                            }
                            else if (reader.IsStartElement("WeekDays"))
                            {
                                GetWeekDaysXml(currentUserContext, reader, writer);
                                advanced = true;
                            }
                            else
                            {
                                // Every other node, including the end tags of TimeEvents and
                                // HoliDay, is copied one node at a time.
                                WriteShallowNode(reader, writer);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces each Month's Label and Description text with its translation, using the
        /// sentence key held in that text. When the translation comes back null or empty, the text
        /// of the first LabelFallBack or DescriptionFallBack descendant is used instead. A Month
        /// missing any of these four elements makes the [0] index throw.
        /// </summary>
        private static void GetMonthsXml(UserContext currentUserContext, XmlReader reader, XmlWriter writer)
        {
            // ReadFrom materialises the current element with all its descendants and moves the
            // reader past it.
            var months = XNode.ReadFrom(reader) as XElement;
            foreach (XElement elem in months.Descendants("Month"))
            {
                // Descendants searches at any depth, so this takes the first Label in document
                // order under the Month.
                XElement node = new List<XElement>(elem.Descendants("Label"))[0];
                string translation = TranslatorManager.GetSentenceValue(node.Value, SentenceTypeDataContract.Normal);
                if (!string.IsNullOrEmpty(translation))
                {
                    node.Value = translation;
                }
                else
                {
                    var fallbackNode = new List<XElement>(elem.Descendants("LabelFallBack"))[0];
                    node.Value = fallbackNode.Value;
                }
                // Description is handled exactly like Label, with its own DescriptionFallBack.
                XElement description = new List<XElement>(elem.Descendants("Description"))[0];
                string translationDescription = TranslatorManager.GetSentenceValue(description.Value, SentenceTypeDataContract.Normal);
                if (!string.IsNullOrEmpty(translationDescription))
                {
                    description.Value = translationDescription;
                }
                else
                {
                    var fallbackNodeDescription = new List<XElement>(elem.Descendants("DescriptionFallBack"))[0];
                    description.Value = fallbackNodeDescription.Value;
                }
            }

            // write out the data...
            months.WriteTo(writer);
        }

        /// <summary>
        /// Mirrors GetMonthsXml for WeekDay elements. It applies the same Label and Description
        /// translation, the same fallbacks and the same requirement that all four child elements
        /// exist.
        /// </summary>
        private static void GetWeekDaysXml(UserContext currentUserContext, XmlReader reader, XmlWriter writer)
        {
            var weekDays = XNode.ReadFrom(reader) as XElement;
            foreach (XElement elem in weekDays.Descendants("WeekDay"))
            {
                XElement node = new List<XElement>(elem.Descendants("Label"))[0];
                string translation = TranslatorManager.GetSentenceValue(node.Value, SentenceTypeDataContract.Normal);
                if (!string.IsNullOrEmpty(translation))
                {
                    node.Value = translation;
                }
                else
                {
                    var fallbackNode = new List<XElement>(elem.Descendants("LabelFallBack"))[0];
                    node.Value = fallbackNode.Value;
                }
                XElement description = new List<XElement>(elem.Descendants("Description"))[0];
                string translationDescription = TranslatorManager.GetSentenceValue(description.Value, SentenceTypeDataContract.Normal);
                if (!string.IsNullOrEmpty(translationDescription))
                {
                    description.Value = translationDescription;
                }
                else
                {
                    var fallbackNodeDescription = new List<XElement>(elem.Descendants("DescriptionFallBack"))[0];
                    description.Value = fallbackNodeDescription.Value;
                }
            }

            // write out the data...
            weekDays.WriteTo(writer);
        }

        /// <summary>
        /// Copies only the reader's current node, never its children. A non-empty element yields
        /// just its start tag, and the matching end tag is written when the loop reaches that
        /// EndElement node. Node types without a case here are dropped.
        /// </summary>
        private static void WriteShallowNode(XmlReader reader, XmlWriter writer)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            switch (reader.NodeType)
            {
                case XmlNodeType.Element:
                    writer.WriteStartElement(reader.Prefix, reader.LocalName, reader.NamespaceURI);
                    // Passing true also copies attributes that the reader reports as defaults.
                    writer.WriteAttributes(reader, true);
                    // A self-closing element has no EndElement node in the reader, so it must be
                    // closed here or the writer's nesting would drift.
                    if (reader.IsEmptyElement)
                    {
                        writer.WriteEndElement();
                    }
                    break;
                case XmlNodeType.Text:
                    writer.WriteString(reader.Value);
                    break;
                case XmlNodeType.Whitespace:
                case XmlNodeType.SignificantWhitespace:
                    writer.WriteWhitespace(reader.Value);
                    break;
                case XmlNodeType.CDATA:
                    writer.WriteCData(reader.Value);
                    break;
                case XmlNodeType.EntityReference:
                    writer.WriteEntityRef(reader.Name);
                    break;
                case XmlNodeType.ProcessingInstruction:
                case XmlNodeType.XmlDeclaration:
                    writer.WriteProcessingInstruction(reader.Name, reader.Value);
                    break;
                case XmlNodeType.DocumentType:
                    writer.WriteDocType(reader.Name, reader.GetAttribute("PUBLIC"), reader.GetAttribute("SYSTEM"), reader.Value);
                    break;
                case XmlNodeType.Comment:
                    writer.WriteComment(reader.Value);
                    break;
                case XmlNodeType.EndElement:
                    // The full form writes an explicit closing tag even when nothing was written
                    // inside the element.
                    writer.WriteFullEndElement();
                    break;
            }
        }

        /// <summary>
        /// Writes one TimeEvent element in a fixed child order: Name, Description, optional Links,
        /// Owner, ApplyStyle, ScaleLimit, EventStartDate, EventEndDate, then Actions. HasValue is
        /// checked only for Links, the three link fields, TimeScale and CallBackJavaScriptFunction.
        /// The other members are read directly.
        /// </summary>
        private static void GetTimeEventXML(CommonBusiness.Mvc.Timeline.Models.TimeEventModel timeEvent, XmlWriter writer, FenlalioControllerBase ctrl)
        {
            writer.WriteStartElement("TimeEvent");
            writer.WriteStartElement("Name");
            writer.WriteValue(timeEvent.Name.Value);
            writer.WriteEndElement();
            writer.WriteStartElement("Description");
            // CDATA carries description markup through without entity escaping.
            writer.WriteCData(timeEvent.Description.Value);
            writer.WriteEndElement();
            // Without Links no Links element is written. With Links, all three Link children are
            // written, and an unset link becomes an empty element.
            if (timeEvent.Links.HasValue)
            {
                writer.WriteStartElement("Links");
                writer.WriteStartElement("Link1");
                if (timeEvent.Links.Value.Link1.HasValue)
                {
                    writer.WriteValue(timeEvent.Links.Value.Link1.Value);
                }
                writer.WriteEndElement();
                writer.WriteStartElement("Link2");
                if (timeEvent.Links.Value.Link2.HasValue)
                {
                    writer.WriteValue(timeEvent.Links.Value.Link2.Value);
                }
                writer.WriteEndElement();
                writer.WriteStartElement("Link3");
                if (timeEvent.Links.Value.Link3.HasValue)
                {
                    writer.WriteValue(timeEvent.Links.Value.Link3.Value);
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteStartElement("Owner");
            writer.WriteStartElement("Type");
            // Owner type goes out as the integer code from GetOwnerTypeIntValue, which is -1 for
            // an unmapped type.
            writer.WriteValue(GetOwnerTypeIntValue(timeEvent.Owner.Value.Type.Value.Value));
            writer.WriteEndElement();
            writer.WriteStartElement("Description");
            writer.WriteCData(timeEvent.Owner.Value.Description.Value);
            writer.WriteEndElement();
            writer.WriteStartElement("IconPath");
            writer.WriteValue(GetIconPathByOwnerType(timeEvent.Owner.Value.Type.Value.Value, ctrl));
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteStartElement("ApplyStyle");
            writer.WriteValue(timeEvent.ApplyStyle.Value);
            writer.WriteEndElement();
            writer.WriteStartElement("ScaleLimit");
            // The raw value is cast to the ScaleLimitDataContract enum and written as its member
            // name. A value that matches no member is written as its number, because Enum.ToString
            // falls back to digits.
            writer.WriteValue(((ScaleLimitDataContract) timeEvent.ScaleLimit.Value.Value).ToString());
            writer.WriteEndElement();
            // Start and end dates are split into separate Year, Month, Day, Hour and Minute
            // elements, not written as one date string.
            writer.WriteStartElement("EventStartDate");
            writer.WriteStartElement("Year");
            writer.WriteValue(timeEvent.EventStartDate.Value.Year.Value);
            writer.WriteEndElement();
            writer.WriteStartElement("Month");
            writer.WriteValue(timeEvent.EventStartDate.Value.Month.Value);
            writer.WriteEndElement();
            writer.WriteStartElement("Day");
            writer.WriteValue(timeEvent.EventStartDate.Value.Day.Value);
            writer.WriteEndElement();
            writer.WriteStartElement("Hour");
            writer.WriteValue(timeEvent.EventStartDate.Value.Hour.Value);
            writer.WriteEndElement();
            writer.WriteStartElement("Minute");
            writer.WriteValue(timeEvent.EventStartDate.Value.Minute.Value);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteStartElement("EventEndDate");
            writer.WriteStartElement("Year");
            writer.WriteValue(timeEvent.EventEndDate.Value.Year.Value);
            writer.WriteEndElement();
            writer.WriteStartElement("Month");
            writer.WriteValue(timeEvent.EventEndDate.Value.Month.Value);
            writer.WriteEndElement();
            writer.WriteStartElement("Day");
            writer.WriteValue(timeEvent.EventEndDate.Value.Day.Value);
            writer.WriteEndElement();
            writer.WriteStartElement("Hour");
            writer.WriteValue(timeEvent.EventEndDate.Value.Hour.Value);
            writer.WriteEndElement();
            writer.WriteStartElement("Minute");
            writer.WriteValue(timeEvent.EventEndDate.Value.Minute.Value);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteStartElement("Actions");
            foreach (var action in timeEvent.Actions.Value)
            {
                // Each action becomes an element named after its action enum value. The action's
                // kind therefore has to be a valid XML name.
                writer.WriteStartElement(action.Value.Action.Value.Value.ToString());
                writer.WriteAttributeString("Type", action.Value.Type.Value.Value.ToString());
                if (action.Value.TimeScale.HasValue)
                {
                    writer.WriteAttributeString("TimeScale", action.Value.TimeScale.Value);
                }
                writer.WriteStartElement("CallBackJavaScriptFunction");
                if (action.Value.CallBackJavaScriptFunction.HasValue)
                {
                    writer.WriteValue(action.Value.CallBackJavaScriptFunction.Value);
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            // The first close ends Actions and the second ends the TimeEvent opened at the top.
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// Maps the four known owner types to the codes 0, 1, 2 and 9, and returns -1 for any other
        /// value.
        /// </summary>
        public static int GetOwnerTypeIntValue(TimeEventOwnerTypeDataContract ownerType)
        {
            int value = -1;
            switch (ownerType)
            {
                case TimeEventOwnerTypeDataContract.OthersTasks:
                    value = 0;
                    break;
                case TimeEventOwnerTypeDataContract.MyTasks:
                    value = 1;
                    break;
                case TimeEventOwnerTypeDataContract.OtherUserTasksMonitoring:
                    value = 2;
                    break;
                case TimeEventOwnerTypeDataContract.SupplierTasksMonitoring:
                    value = 9;
                    break;
            }

            return value;
        }

        /// <summary>
        /// Resolves a content URL for the owner type's icon image. Any type outside the four cases
        /// leaves the path null.
        /// </summary>
        private static string GetIconPathByOwnerType(CommonBusiness.Services.Contracts.Timeline.TimeEventOwnerTypeDataContract ownerType, FenlalioControllerBase ctrl)
        {
            string iconPath = null;
            switch (ownerType)
            {
                case TimeEventOwnerTypeDataContract.OthersTasks:
                    iconPath = ctrl.GenerateContentUrl(@"Images\TimelineIcons\tarefas_minhas_outros.png");
                    break;
                case TimeEventOwnerTypeDataContract.MyTasks:
                    iconPath = ctrl.GenerateContentUrl(@"Images\TimelineIcons\tarefas_minhas.png");
                    break;
                case TimeEventOwnerTypeDataContract.OtherUserTasksMonitoring:
                    iconPath = ctrl.GenerateContentUrl(@"Images\TimelineIcons\tarefas_outros.png");
                    break;
                case TimeEventOwnerTypeDataContract.SupplierTasksMonitoring:
                    iconPath = ctrl.GenerateContentUrl(@"Images\TimelineIcons\tarefas_fornecedores.png");
                    break;
            }

            return iconPath;
        }

        /// <summary>
        /// Writes one Holiday element. Year comes from the Year field, while Month and Day come
        /// from Date, written without zero padding. For example, a Date of 5 March gives Month "3"
        /// and Day "5". The description is written as CDATA.
        /// </summary>
        public static void GetHolidayXML(HolidayGetByCountryDivisionCodesAndYearQueryResultSetModel holiday, XmlWriter writer)
        {
            writer.WriteStartElement("Holiday");
            writer.WriteStartElement("Year");
            writer.WriteValue(holiday.Year.Value);
            writer.WriteEndElement();
            writer.WriteStartElement("Month");
            writer.WriteValue(holiday.Date.Value.Value.Month.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("Day");
            writer.WriteValue(holiday.Date.Value.Value.Day.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("Description");
            writer.WriteCData(holiday.Description.Value);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

    }

}
