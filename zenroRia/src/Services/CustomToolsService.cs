/*
 * Static helpers for forms and data handling. They bind enums and booleans to ComboBoxes with
 * readable labels, parse strings to numbers with 0 on failure, and handle XML serialization,
 * removing empty elements before deserializing. SaveID keeps one id in a static field shared by
 * the whole process.
 */
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;


namespace zenroRia.Services
{
    public static class CustomToolsService
    {
        public static string _id;
        
        /// <summary>
        /// Looks up the enum field named by the value and returns its Description attribute text,
        /// or the value's name when there is none. The value must name a single declared field;
        /// otherwise GetField returns null and the call throws.
        /// </summary>
        public static string DescriptionAttr<T>(this T source)
        {
            FieldInfo fi = source.GetType().GetField(source.ToString());

            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(
                typeof(DescriptionAttribute), false);

            if (attributes != null && attributes.Length > 0)
            {
                return attributes[0].Description;
            }
            else
            {
                return source.ToString();
            }
        }
        public static void SetComboboxEnumValue<T>(ComboBox combo) where T : Enum
        {
            Dictionary<T, string> values = new Dictionary<T, string>();

            foreach (var value in Enum.GetValues(typeof(T)))
            {
                string description = DescriptionAttr(value);

                values.Add((T)value, description);
            }

            // Bound through a BindingSource with Key as the value and Value as the display text,
            // so SelectedValue is the enum value while the list shows descriptions.
            combo.DataSource = new BindingSource(values, null);
            combo.ValueMember = "Key";
            combo.DisplayMember = "Value";
        }

        /// <summary>
        /// Binds true and false to Greek yes and no labels in the same Key/Value way.
        /// </summary>
        public static void SetComboboxBoolValue(ComboBox combo)
        {
            Dictionary<bool, string> values = new Dictionary<bool, string>
            {
                { true, "Ναι" },
                { false, "Όχι" }
            };

            combo.DataSource = new BindingSource(values, null);
            combo.ValueMember = "Key";
            combo.DisplayMember = "Value";
        }

        public static void SetExpenseValue()
        {

        }
        
        /// <summary>
        /// The Safe parsers return 0 for null, empty or unparsable text. SafeInt, SafeLong and
        /// SafeShort use the current culture.
        /// </summary>
        public static int SafeInt(this string value)
        {
            int output = 0;
            int.TryParse(value, out output);
            return output;
        }
        
        public static long SafeLong(this string value)
        {
            long output = 0;
            long.TryParse(value, out output);
            return output;
        }

        public static decimal SafeDecimal(this string value)
        {
            decimal output = 0;

            // Parsed with en-US rules and NumberStyles.Any, so "1,234.50" gives 1234.50 whatever
            // the machine's culture.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
            decimal.TryParse(value, System.Globalization.NumberStyles.Any, culture, out output);

            return output;
        }

        public static short SafeShort(this string value)
        {
            short output = 0;
            short.TryParse(value, out output);
            return output;
        }

        public static T Deserialize<T>(string value) where T : class, new()
        {



            // Empty elements are removed first, so the serializer treats those members as absent
            // and leaves their default values.
            using (StringReader stringReader = new StringReader(CleanMyDataXml(value)))
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                return serializer.Deserialize(stringReader) as T;
            }
        }

        public static string CleanMyDataXml(string xmlString)
        {
            if (string.IsNullOrEmpty(xmlString)) return xmlString;

            try
            {


                // Removal is a single pass. A parent whose only children were empty is left behind
                // as an empty element, since it still had children when tested.
                XDocument doc = XDocument.Parse(xmlString);

                // Διαγραφή όλων των κόμβων που είναι τελείως άδειοι:
                // χωρίς children, χωρίς text, χωρίς attributes
                doc.Descendants()
                   .Where(e => !e.HasElements
                           && string.IsNullOrEmpty(e.Value)
                           && !e.HasAttributes)
                   .Remove();

                // XDocument.ToString leaves out any XML declaration and re-indents the output.
                return doc.ToString();
            }
            catch (XmlException)
            {
                // Αν δεν είναι valid XML, επιστρέφει το original
                return xmlString;
            }
        }

        public static XmlDocument Serialize<T>(T value) where T : class
        {
            
            XmlDocument xmlDoc = new XmlDocument();
            using (var writer = xmlDoc.CreateNavigator().AppendChild())
            {
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                serializer.Serialize(writer, value);
            }
            return xmlDoc;
        }

        public static string FormatXml(string xml)
        {
            try
            {
                var doc = XDocument.Parse(xml);
                return doc.ToString(); // Κρατάει τα namespaces!
            }
            catch (Exception)
            {
                return xml;
            }
        }

        public static void SaveID(string id)
        {
            _id = id;   
        }
    }
}
