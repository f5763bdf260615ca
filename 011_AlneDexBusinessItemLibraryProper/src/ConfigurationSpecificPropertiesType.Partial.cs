namespace AlneDex.BusinessItemLibraryProperties
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    public class ConfigurationSpecificPropertiesType : ConfigurationSpecificPropertiesTypeGenerated
    {
        private static object _lineLock = new object();

        [NonSerialized]
        private Dictionary<SpecificPropertiesType, PropertiesType> _lineProperties;

        [NonSerialized]
        private Dictionary<SpecificPropertiesType, PropertiesType> _chapterProperties;

        [NonSerialized]
        private Dictionary<SpecificPropertiesType, PropertiesType> _totalProperties;

        [XmlIgnore]
        public Dictionary<SpecificPropertiesType, PropertiesType> LineProperties
        {
            get
            {
                if (this._lineProperties == null)
                {
                    lock (_lineLock)
                    {
                        if (this._lineProperties == null)
                            this._lineProperties = this.LoadSpecificProperties(this.Line);
                    }
                }

                return this._lineProperties;
            }
        }

        private Dictionary<SpecificPropertiesType, PropertiesType> LoadSpecificProperties(DocumentSpecificPropertiesType props)
        {
            Dictionary<SpecificPropertiesType, PropertiesType> retProps = null;

            if (props != null && props.Properties != null)
            {
                retProps = new Dictionary<SpecificPropertiesType, PropertiesType>();

                if (props.CounterProposal != null)
                {
                    var cp = LoadGroup(props.Properties, props.CounterProposal);
                    retProps.Add(SpecificPropertiesType.CounterProposal, cp);
                }
            }
            return retProps;
        }

        private PropertiesType LoadGroup(PropertiesType props, List<PropertyRef> refs)
        {
            PropertiesType retProps = new PropertiesType();
            retProps.Items = new List<PropertyTypeBase>();

            foreach (var refItem in refs)
            {
                var retProp = props[refItem.Name];
                retProps.Items.Add(retProp);
            }

            return retProps;
        }

        public void FillWithSourceValues(IBusinessItemLineDataSource dataSource, SpecificPropertiesType specProps)
        {
            if (specProps == SpecificPropertiesType.CounterProposal)
            {
                if (this.Line.CounterProposal != null)
                    this.FillSourceValues(dataSource, this.Line.CounterProposal);
            }
        }

        private void FillSourceValues(IBusinessItemLineDataSource dataSource, List<PropertyRef> refs)
        {
            if (refs != null && refs.Count > 0)
            {
                foreach (var propRef in refs)
                {
                    if (!string.IsNullOrEmpty(propRef.Source))
                    {
                        var val = dataSource.GetPropertyValue(propRef.Source);
                        dataSource.SetPropertyValue(propRef.Name, val);
                    }
                }
            }
        }
    }
}
