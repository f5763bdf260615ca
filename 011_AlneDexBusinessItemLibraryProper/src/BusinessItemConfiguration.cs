namespace AlneDex.BusinessItemLibraryProperties {
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.IO;
    using System.Collections.Generic;
    using CodeMadeSimple.Common;
    using System;
    using Fenlalio.CommonLibrary.Entities.Common;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=false)]
    public class BusinessItemConfiguration : BusinessItemConfigurationGenerated
    {
        [NonSerialized]
        private Dictionary<DocumentDisplayModeType, PropertiesType> _allProperties;

        public static BusinessItemConfiguration LoadFromString(string serializedConfiguration)
        {
            if (string.IsNullOrEmpty(serializedConfiguration))
                throw new ArgumentNullException("serializedConfiguration");

            BusinessItemConfiguration result = null;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(BusinessItemConfiguration), "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel");
            TextReader streamReader = new StringReader(serializedConfiguration);
            XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            object o = xmlSerializer.Deserialize(XmlReader.Create(streamReader, readerSettings));
            if (o != null)
            {
                result = (BusinessItemConfiguration)o;
                result.ProcessConfigurationAfterLoad();
            }

            return result;
        }

        [XmlIgnore]
        public Dictionary<DocumentDisplayModeType, PropertiesType> AllProperties
        {
            get { return _allProperties; }
        }

        public string GetLinePropertyLabel(string propertyName, DocumentsType documentType)
        {
            if (Properties == null)
                throw new NullReferenceException("The Properties cannot be null!");

            if (Properties.LineProperties == null)
                throw new NullReferenceException("The LineProperties cannot be null!");

            var propertyConfig = Properties.LineProperties[propertyName];

            return propertyConfig.Labels.GetLabel(documentType);
        }

        public KeyValuePairInsertTable GetGrandTotalLineValuesToSum()
        {
            if (Properties == null)
                throw new NullReferenceException("The Properties cannot be null!");

            if (Properties.GrandTotals == null)
                throw new NullReferenceException("The GrandTotals cannot be null!");

            return Properties.GrandTotals.GetLineValuesToSum();
        }

        private void ProcessConfigurationAfterLoad()
        {
            _allProperties = new Dictionary<DocumentDisplayModeType, PropertiesType>();

            if (Properties != null)
            {
                var line = new PropertiesType();
                var chapter = new PropertiesType();
                var grandTotal = new PropertiesType();
                var billing = new PropertiesType();

                line.Items = new List<PropertyTypeBase>();
                chapter.Items = new List<PropertyTypeBase>();
                grandTotal.Items = new List<PropertyTypeBase>();
                billing.Items = new List<PropertyTypeBase>();

                if (Properties.LineProperties != null && Properties.LineProperties.Items != null)
                {
                    line.Items.AddRange(Properties.LineProperties.Items);
                }

                if (Properties.ChapterProperties != null && Properties.ChapterProperties.Items != null)
                {
                    chapter.Items.AddRange(Properties.ChapterProperties.Items);
                }

                if (Properties.Billing != null && Properties.Billing.Items != null)
                {
                    billing.Items.AddRange(Properties.Billing.Items);
                }

                if (Properties.GrandTotals != null && Properties.GrandTotals.Items != null)
                {
                    grandTotal.Items.AddRange(Properties.GrandTotals.Items);
                }

                if (SpecificProperties != null)
                {
                    if (SpecificProperties.Line != null && SpecificProperties.Line.Properties != null)
                    {
                        line.Items.AddRange(SpecificProperties.Line.Properties.Items);
                    }

                    if (SpecificProperties.Chapter != null && SpecificProperties.Chapter.Properties != null)
                    {
                        chapter.Items.AddRange(SpecificProperties.Chapter.Properties.Items);
                    }

                    if (SpecificProperties.GrandTotal != null && SpecificProperties.GrandTotal.Properties != null)
                    {
                        grandTotal.Items.AddRange(SpecificProperties.GrandTotal.Properties.Items);
                    }
                }

                _allProperties.Add(DocumentDisplayModeType.Item, line);
                _allProperties.Add(DocumentDisplayModeType.Chapter, chapter);
                _allProperties.Add(DocumentDisplayModeType.Summary, grandTotal);
                _allProperties.Add(DocumentDisplayModeType.Billing, billing);
            }
        }

        public ICollection<string> GetSerializationSkipProperties(string screenConfiguration, DocumentsType docType, DocumentDisplayModeType itemType)
        {
            if (String.IsNullOrEmpty(screenConfiguration))
                throw new ArgumentNullException("screenConfiguration");

			ICollection<string> skipProperties = null;
			SerializationSettings serializationSettings;
			var screenConfigurationType = ScreenConfigurations[screenConfiguration];
		    var docSpec = screenConfigurationType[docType];
			serializationSettings = docSpec.GetItemSerializationSettings(itemType);
            if (serializationSettings == null)
            {
                // if there is no specific serialization settings, we need to apply the defaults
                serializationSettings = SerializationSettings.GetDefaultSettings(docType, itemType);
            }
            if(serializationSettings != null)
			{
				skipProperties = new HashSet<string>();
                foreach(var p in serializationSettings.Skip)
                {
                    skipProperties.AddIfNew(p.PropertyName);
                }
			}
            return skipProperties;
		}

    }
}
