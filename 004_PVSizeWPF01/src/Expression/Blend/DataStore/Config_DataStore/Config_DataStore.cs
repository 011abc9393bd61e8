/*
 * Holds the application's configuration and runs its save and load, with every public property
 * reading and writing the shared Config_DataStoreGlobalStorage.Singleton instead of fields of its
 * own, so all instances see the same values. Construction and DefaultConfig fill that shared store
 * from the embedded Config_DataStore.xaml resource and register the instance with it. serialize
 * and Deserialize round-trip the persisted properties through XmlSerializer, and Deserialize then
 * checks the file against an embedded XSD schema. serialize2 and Deserialize2 do the same through
 * XAML, screening the file with CheckConfigXaml before XamlReader.Load builds anything from it.
 * Setters raise PropertyChanged for data binding, and the load and save paths clear the shared
 * Dirty flag.
 */
namespace Expression.Blend.DataStore.Config_DataStore
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    using System.Xml;
    using System.Xml.Serialization;
    using DRAVEVIO.Logger;
    using System.Xml.Schema;
    using System.Windows.Markup;
    using System.IO;

    /// <summary>
    /// Instance state is only the event delegate and validation text; every property value lives in
    /// the global storage singleton. Any Config_DataStore therefore reads and writes the same
    /// configuration, including objects the serializers create.
    /// </summary>
    [Serializable]
    public class Config_DataStore : INotifyPropertyChanged
    {
        #region variables
        /// <summary>
        /// Starts as an empty delegate, and no subscriber holds a reference to it, so
        /// Delegate.Remove can never strip it. The property setters rely on this when they invoke
        /// propertyChanged with no null check.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged = delegate { };

        /// <summary>
        /// Collects the last schema validation error reported during Deserialize; it stays empty
        /// when the file validates.
        /// </summary>
        private string errorMessage = string.Empty;

        private string _PowerAndWindings = string.Empty;

        #endregion variables

        private string type = string.Empty;

        #region Constructor

        /// <summary>
        /// XmlSerializer and XamlReader both create instances through this parameterless
        /// constructor. Every load therefore first applies the XAML resource's values to the shared
        /// store, and the file's values then overwrite them.
        /// </summary>
        public Config_DataStore()
        {
            System.Uri resourceLocater = new System.Uri("/PVSize;component/DataStore/Config_DataStore/Config_DataStore.xaml", System.UriKind.Relative);
            try
            {
                // Checks that the XAML resource exists before LoadComponent is asked to apply it
                // to this instance.
                if (Application.GetResourceStream(resourceLocater) != null)
                {
                    // Loading is true only while LoadComponent pushes the resource's values
                    // through the property setters into the singleton.
                    Config_DataStoreGlobalStorage.Singleton.Loading = true;
                    Application.LoadComponent(this, resourceLocater);
                    Config_DataStoreGlobalStorage.Singleton.Loading = false;
                    // Registration happens only after a successful load. When the resource lookup
                    // fails, the instance is neither loaded nor registered, and it still exposes
                    // whatever the singleton already holds.
                    Config_DataStoreGlobalStorage.Singleton.Register(this);
                }
            }
            catch (System.IO.IOException ex)
            {
                // Only IOException is caught here; it is logged and construction continues, so a
                // missing resource does not stop the object from being created.
                DRAVEVIO.Logger.Logger.Instance.WriteError(resourceLocater.ToString() + " is passed to GetResourceStream cannot be found." + ex.Message);
            }
        }

        /// <summary>
        /// Reapplies the embedded XAML defaults to the shared store and returns this same instance
        /// so the call can be chained. Unlike the constructor it does not raise Loading, and it
        /// marks the configuration as unchanged afterward.
        /// </summary>
        public Config_DataStore DefaultConfig()
        {
            System.Uri resourceLocater = new System.Uri("/PVSize;component/DataStore/Config_DataStore/Config_DataStore.xaml", System.UriKind.Relative);
            try
            {
                if (Application.GetResourceStream(resourceLocater) != null)
                {
                    Application.LoadComponent(this, resourceLocater);
                    Config_DataStoreGlobalStorage.Singleton.Register(this);
                    // The defaults count as a clean state, so a save prompt based on Dirty is not
                    // triggered by merely resetting them.
                    Config_DataStoreGlobalStorage.Singleton.Dirty = false;
                }
            }
            catch (System.IO.IOException ex)
            {
                DRAVEVIO.Logger.Logger.Instance.WriteError(resourceLocater.ToString() + " is passed to GetResourceStream cannot be found." + ex.Message);
            }
            return this;
        }
        #endregion Constructor

        /// <summary>
        /// Writes the XML-persisted properties to fileName, creating or overwriting it. Properties
        /// marked XmlIgnore, such as Dirty, the calculation results and the data lists, are left
        /// out.
        /// </summary>
        public void serialize(string fileName)
        {
            // Clamps CablingLoss first so the file never holds a value above 10.
            validate();
            // XmlSerializer reads each public read/write property through its getter, so the file
            // reflects the singleton's current values.
            System.Xml.Serialization.XmlSerializer xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(Config_DataStore));
            System.IO.TextWriter textWrt = new System.IO.StreamWriter(fileName);

            try
            {
                xmlSer.Serialize(textWrt, this);
            }
            finally
            {
                textWrt.Close();
            }
            // Dirty is cleared only when the write succeeds. An exception from Serialize
            // propagates after the finally block closes the writer, so the flag stays set.
            Config_DataStoreGlobalStorage.Singleton.Dirty = false;
        }

        /// <summary>
        /// Caps CablingLoss at 10. Values of 10 or less, including negative values, pass through
        /// unchanged.
        /// </summary>
        private void validate()
        {
            if (this.CablingLoss > 10)
            {
                // Assigning through the property rather than the singleton also refreshes the
                // display string and raises notifications. For example, 12.5 becomes 10, and the
                // string becomes "10.0" in a culture that uses a period as decimal separator.
                CablingLoss = 10;
            }
        }

        /// <summary>
        /// Method to set Dirty Flag- To do a Save operation
        /// </summary>
        /// <param name="value"></param>
        private void SetDirty(bool value)
        {
            // Going through the Dirty property instead of the singleton also raises the Dirty
            // change notification.
            this.Dirty = value;
        }

        /// <summary>
        /// Saves the instance as XAML, in the shape CheckConfigXaml accepts when Deserialize2 reads
        /// it back. Unlike serialize, it leaves the Dirty flag as it was.
        /// </summary>
        public void serialize2(string fileName)
        {
            validate();
            FileStream fileOut = File.Create(fileName);
            try
            {
                // XamlWriter skips properties marked DesignerSerializationVisibility.Hidden, so
                // the same runtime-only values excluded from the XML format stay out of this file
                // too.
                XamlWriter.Save(this, fileOut);
            }
            finally
            {
                fileOut.Close();
            }

        }

        /// <summary>
        /// Loads an XML configuration in two passes: XmlSerializer first reads the values, then a
        /// second read of the same file validates it against the embedded schema. The deserialized
        /// object is returned even when validation fails; errorMsg then carries the last schema
        /// error and is empty otherwise.
        /// </summary>
        public Config_DataStore Deserialize(string fileName, out string errorMsg)
        {
            Config_DataStore valueObject = null;
            // Cleared so an error from an earlier call cannot show up in this call's errorMsg.
            this.errorMessage = string.Empty;

            System.Xml.Serialization.XmlSerializer xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(Config_DataStore));
            System.IO.TextReader textRd = new System.IO.StreamReader(fileName);

            // DTD processing is prohibited and no resolver is set, so the reader does not expand
            // DTD entities or fetch outside resources while reading the file.
            System.Xml.XmlReaderSettings safeSettings = new System.Xml.XmlReaderSettings();
            safeSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
            safeSettings.XmlResolver = null;
            XmlReader safeReader = XmlReader.Create(textRd, safeSettings);

            try
            {
                // Deserializing creates a new instance and calls its setters, and those setters
                // write into the shared singleton. The file's values are therefore already live
                // before validation runs below. A missing file or malformed XML throws out of this
                // method without validating.
                valueObject = xmlSer.Deserialize(safeReader) as Config_DataStore;
            }
            finally
            {
                safeReader.Close();
                textRd.Close();
            }

            // Opens the file a second time because the first reader has been consumed and closed;
            // the resolver is again set to null.
            System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(fileName);  // filename is the input XML file
            reader.XmlResolver = null;
            System.Xml.XmlValidatingReader vreader = new System.Xml.XmlValidatingReader(reader);
            vreader.ValidationType = System.Xml.ValidationType.Schema;
            // Schema problems arrive through this handler instead of exceptions, so reading
            // continues past them to the end of the file.
            vreader.ValidationEventHandler += new ValidationEventHandler(ProjectFileValidationEventHandler);

            // Create a new XmlSchemaCollection to hold the schemas that you will use to validate the input document.
            System.Xml.Schema.XmlSchemaCollection schemaCol = new System.Xml.Schema.XmlSchemaCollection();
            System.Reflection.Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            // The XSD is an embedded resource of this assembly and is looked up by its manifest
            // resource name.
            System.IO.Stream schemaStream = thisExe.GetManifestResourceStream("PV_Size_WPF_01.DataStore.Config_DataStore.Config_DataStore.xsd");

            System.Xml.XmlReaderSettings setting = new System.Xml.XmlReaderSettings();
            setting.IgnoreWhitespace = true;
            XmlReader schemaReader = XmlReader.Create(schemaStream, setting);

            // The schema is registered under the target namespace
            // "Expression.Blend.DataStore.Config_DataStore".
            schemaCol.Add("Expression.Blend.DataStore.Config_DataStore", schemaReader);

            // Add the schema to the input file.
            vreader.Schemas.Add(schemaCol);
            // Reading the file through the validating reader is what validates it.
            while (vreader.Read()) { }
            // The schema reader and its resource stream are closed only after validation finishes,
            // since the validating reader uses the schema while reading.
            vreader.Close();
            schemaReader.Close();
            schemaStream.Close();

            // Hands back whatever the handler recorded; empty means no schema errors were
            // reported.
            errorMsg = this.errorMessage;
            Config_DataStoreGlobalStorage.Singleton.Dirty = false;
            return valueObject;
        }

        /// <summary>
        /// Records only Error severity; warnings are ignored. Each new error overwrites the
        /// previous one, so after several errors only the last message remains, and it is also
        /// echoed to the console.
        /// </summary>
        public void ProjectFileValidationEventHandler(object sender, ValidationEventArgs e)
        {
            if (e.Severity == XmlSeverityType.Error)
            {
                this.errorMessage = e.Message;
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Loads a XAML configuration written by serialize2. The file is first screened by
        /// CheckConfigXaml, then rewound and handed to XamlReader.Load. File, access, format and
        /// XAML parse errors are logged rather than thrown, and in those cases the method returns
        /// null. Every path that reaches the end clears Dirty.
        /// </summary>
        public Config_DataStore Deserialize2(string fileName)
        {
            Config_DataStore valueObject = null;

            try
            {
                // Loading stays true while XamlReader.Load runs the new instance's setters. Each
                // catch below resets it, so a failed load does not leave the flag set.
                Config_DataStoreGlobalStorage.Singleton.Loading = true;
                System.IO.FileStream fileIn = File.Open(fileName, FileMode.Open);
                try
                {
                    // The screening pass runs before XamlReader.Load, so a file that fails it
                    // never gets objects created from its markup.
                    CheckConfigXaml(fileIn);
                }
                catch (System.Windows.Markup.XamlParseException)
                {
                    fileIn.Close();
                    // Rethrowing after closing the stream sends the XamlParseException to the
                    // outer catch, which resets Loading and logs the message.
                    throw;
                }
                try
                {
                    // The screening pass left the stream at its end, because CloseInput is false
                    // and only the reader was disposed. Without rewinding, XamlReader.Load would
                    // start at the end of the stream.
                    fileIn.Position = 0;
                    // Loading runs the parameterless constructor, which applies the embedded XAML
                    // defaults, and then sets the file's attributes through the shared-store
                    // setters.
                    valueObject = XamlReader.Load(fileIn) as Config_DataStore;
                }
                finally
                {
                    fileIn.Close();
                }
                Config_DataStoreGlobalStorage.Singleton.Loading = false;
                Config_DataStoreGlobalStorage.Singleton.Register(valueObject);
            }
            catch (System.IO.FileNotFoundException e1)
            {
                Config_DataStoreGlobalStorage.Singleton.Loading = false;
                DRAVEVIO.Logger.Logger.Instance.WriteError(e1.Message);
            }
            catch (System.IO.IOException e2)
            {
                Config_DataStoreGlobalStorage.Singleton.Loading = false;
                DRAVEVIO.Logger.Logger.Instance.WriteError(e2.Message);
            }
            catch (System.UnauthorizedAccessException e3)
            {
                Config_DataStoreGlobalStorage.Singleton.Loading = false;
                DRAVEVIO.Logger.Logger.Instance.WriteError(e3.Message);
            }
            catch (System.NotSupportedException e4)
            {
                Config_DataStoreGlobalStorage.Singleton.Loading = false;
                DRAVEVIO.Logger.Logger.Instance.WriteError(e4.Message);
            }
            catch (System.Windows.Markup.XamlParseException e5)
            {
                Config_DataStoreGlobalStorage.Singleton.Loading = false;
                DRAVEVIO.Logger.Logger.Instance.WriteError(e5.Message);
            }
            // Reached after both success and the caught failures, so even a failed load leaves the
            // shared configuration marked as clean.
            Config_DataStoreGlobalStorage.Singleton.Dirty = false;
            return valueObject;
        }

        /// <summary>
        /// Accepts only the layout written by serialize2: a single Config_DataStore element with plain attribute values.
        /// </summary>
        private static void CheckConfigXaml(Stream stream)
        {
            // Builds the CLR namespace URI that XamlWriter gives this type. For example, for an
            // assembly named PVSize it is
            // "clr-namespace:Expression.Blend.DataStore.Config_DataStore;assembly=PVSize".
            string expectedNamespace = "clr-namespace:" + typeof(Config_DataStore).Namespace + ";assembly=" + typeof(Config_DataStore).Assembly.GetName().Name;
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            // Keeps the FileStream open after the reader is disposed, so Deserialize2 can rewind
            // it and parse it again.
            settings.CloseInput = false;
            try
            {
                using (XmlReader reader = XmlReader.Create(stream, settings))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }
                        // Every element must be the depth-0 Config_DataStore root in the expected
                        // namespace. Because of this, any child element, including
                        // property-element syntax or nested objects, fails the check.
                        if (reader.Depth != 0 || reader.LocalName != typeof(Config_DataStore).Name || reader.NamespaceURI != expectedNamespace)
                        {
                            throw new System.Windows.Markup.XamlParseException("Unexpected element '" + reader.Name + "' in configuration file.");
                        }
                        while (reader.MoveToNextAttribute())
                        {
                            // Namespace declarations such as xmlns and xmlns:x are allowed; they
                            // appear as attributes in the xmlns namespace and are skipped here.
                            if (reader.NamespaceURI == "http://www.w3.org/2000/xmlns/")
                            {
                                continue;
                            }
                            // Leading whitespace is trimmed so that a value like " {Binding}" is
                            // still recognized as a markup extension.
                            string value = reader.Value.TrimStart();
                            // Any other prefixed attribute, such as x:Class or x:Name, is
                            // rejected, and so is a value starting with "{". A value starting with
                            // "{}" is allowed because it is the XAML escape for a literal brace.
                            // For example, Tilt="30" passes, Tilt="{}{30}" passes, and
                            // Tilt="{StaticResource a}" throws.
                            if (reader.NamespaceURI.Length != 0 || (value.StartsWith("{", StringComparison.Ordinal) && !value.StartsWith("{}", StringComparison.Ordinal)))
                            {
                                throw new System.Windows.Markup.XamlParseException("Unexpected attribute '" + reader.Name + "' in configuration file.");
                            }
                        }
                        // Returns the reader to the element so the outer Read moves on from the
                        // element and not from its last attribute.
                        reader.MoveToElement();
                    }
                }
            }
            catch (XmlException ex)
            {
                // Malformed XML, or a DTD rejected by the settings, is turned into
                // XamlParseException, so callers only need to handle one exception type for a bad
                // file.
                throw new System.Windows.Markup.XamlParseException(ex.Message);
            }
        }

        #region EventHandling
        /// <summary>
        /// Adding and removing handlers are lock-free. Each accessor builds a new combined delegate
        /// and publishes it only if the field still holds the delegate it started from.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler newHandler;
                do
                {
                    newHandler = handler;
                    PropertyChangedEventHandler updatedHandler = (PropertyChangedEventHandler)Delegate.Combine(newHandler, value);
                    // CompareExchange returns the field's current value. If another thread changed
                    // the field in the meantime, that value differs from newHandler and the loop
                    // retries with the fresher delegate, so no concurrent subscription is lost.
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, updatedHandler, newHandler);
                } while (handler != newHandler);
            }

            remove
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler newHandler;
                do
                {
                    newHandler = handler;
                    PropertyChangedEventHandler updatedHandler = (PropertyChangedEventHandler)Delegate.Remove(newHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, updatedHandler, newHandler);
                } while (handler != newHandler);
            }
        }

        /// <summary>
        /// Lets code outside the class raise a change notification, for example after it has
        /// modified the singleton directly.
        /// </summary>
        public void FirePropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// This is the only raise path with a null check; the property setters invoke
        /// propertyChanged directly.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #endregion EventHandling

        #region Properties

        /// <summary>
        /// Excluded from both save formats by XmlIgnore and the Hidden visibility. The flag lives
        /// in the singleton, so setting it on any instance affects them all.
        /// </summary>
        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Dirty
        {
            get { return Config_DataStoreGlobalStorage.Singleton.Dirty; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.Dirty = value;
                this.propertyChanged(this, new PropertyChangedEventArgs("Dirty"));
            }
        }

        /// <summary>
        /// Like most of the string settings below, the setter stores the value in the shared
        /// singleton and then notifies listeners of this instance only. Other instances'
        /// subscribers receive no event even though they read the same value.
        /// </summary>
        public string Azimuth
        {
            get { return Config_DataStoreGlobalStorage.Singleton.Azimuth; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.Azimuth = value;
                propertyChanged(this, new PropertyChangedEventArgs("Azimuth"));
            }

        }

        public string Tilt
        {
            // The getter formats the stored value with the current culture, while the setter
            // passes the string straight to the singleton.
            get { return Config_DataStoreGlobalStorage.Singleton.Tilt.ToString(System.Globalization.CultureInfo.CurrentCulture); }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.Tilt = value;
                propertyChanged(this, new PropertyChangedEventArgs("Tilt"));
            }
        }

        public string Country
        {
            get { return Config_DataStoreGlobalStorage.Singleton.Country; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.Country = value;
                propertyChanged(this, new PropertyChangedEventArgs("Country"));
            }

        }

        public string City
        {
            get { return Config_DataStoreGlobalStorage.Singleton.City; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.City = value;
                propertyChanged(this, new PropertyChangedEventArgs("City"));
            }
        }

        public string Assembly_type//Module Information
        {
            get { return Config_DataStoreGlobalStorage.Singleton.Assembly_type; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.Assembly_type = value;
                propertyChanged(this, new PropertyChangedEventArgs("Assembly_type"));
            }
        }

        public string Manufacturer//Module Information
        {
            get { return Config_DataStoreGlobalStorage.Singleton.Manufacturer; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.Manufacturer = value;
                propertyChanged(this, new PropertyChangedEventArgs("Manufacturer"));
            }
        }

        public string Model//Module Information
        {
            get { return Config_DataStoreGlobalStorage.Singleton.Model; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.Model = value;
                // Besides storing the value and raising the notification, the setter writes the
                // value to the console.
                Console.WriteLine("Model Value is " + value);
                propertyChanged(this, new PropertyChangedEventArgs("Model"));
            }
        }

        // Inverter Information
        public string Type  // of Inverter Information
        {
            get { return Config_DataStoreGlobalStorage.Singleton.Type; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.Type = value;
                propertyChanged(this, new PropertyChangedEventArgs("Type"));
            }
        }

        // Transformer Information
        public string TransformerType //of Transformer Information
        {
            get { return Config_DataStoreGlobalStorage.Singleton.TransformerType; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.TransformerType = value;
                propertyChanged(this, new PropertyChangedEventArgs("TransformerType"));
            }
        }

        public string PowerAndWindings //of Transformer Information
        {
            get { return Config_DataStoreGlobalStorage.Singleton.PowerAndWindings; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.PowerAndWindings = value;
                propertyChanged(this, new PropertyChangedEventArgs("PowerAndWindings"));
            }
        }

        /// <summary>
        /// Storing a cabling loss also rebuilds its display string and resets the loss type. A
        /// positive value is formatted with one decimal place; zero or a negative value uses the
        /// default format.
        /// </summary>
        public double CablingLoss
        {
            get { return Config_DataStoreGlobalStorage.Singleton.CablingLoss; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.CablingLoss = value;
                // Examples: 2.5 gives "2.5", 3 gives "3.0", 0 gives "0" and -1 gives "-1", with
                // the current culture's decimal separator.
                if (value > 0)
                {
                    CablingLossStringValue = value.ToString("0.0", System.Globalization.CultureInfo.CurrentCulture);

                }
                else
                {
                    CablingLossStringValue = value.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Runs after the display string is set, so the "Custom" check inside the
                // CablingLossStringValue setter still sees the loss type that was current before
                // this assignment.
                CablingLossType = string.Empty;

                // The display string notification also fires from inside the
                // CablingLossStringValue setter, so listeners get it twice for one CablingLoss
                // assignment.
                propertyChanged(this, new PropertyChangedEventArgs("CablingLossType"));
                propertyChanged(this, new PropertyChangedEventArgs("CablingLoss"));
                propertyChanged(this, new PropertyChangedEventArgs("CablingLossStringValue"));

            }
        }

        /// <summary>
        /// Text form of the cabling loss used for display and editing; it is excluded from both
        /// save formats. Setting it parses the text back into the numeric CablingLoss in the
        /// singleton.
        /// </summary>
        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CablingLossStringValue
        {
            get { return Config_DataStoreGlobalStorage.Singleton.CablingLossStringValue; }
            set
            {
                // The parsed value is written straight into the singleton, so the CablingLoss
                // setter, with its formatting and notifications, is not re-entered.
                Config_DataStoreGlobalStorage.Singleton.CablingLoss = BLPVSize.ExtensionsClass.TryParse(value);

                // When the loss type is not "Custom", the stored text is the parsed value
                // formatted in the current culture.
                if (CurrentCablingLossType != "Custom")
                {
                    Config_DataStoreGlobalStorage.Singleton.CablingLossStringValue = BLPVSize.ExtensionsClass.TryParse(value).ToString(System.Globalization.CultureInfo.CurrentCulture);


                }
                else
                {
                    // With type "Custom", a loss of zero or less is shown as an empty string
                    // rather than a number.
                    if (CablingLoss <= 0)
                    {
                        Config_DataStoreGlobalStorage.Singleton.CablingLossStringValue = string.Empty;

                    }
                    else
                        Config_DataStoreGlobalStorage.Singleton.CablingLossStringValue = BLPVSize.ExtensionsClass.TryParse(value).ToString(System.Globalization.CultureInfo.CurrentCulture);

                }
                propertyChanged(this, new PropertyChangedEventArgs("CablingLossStringValue"));
                propertyChanged(this, new PropertyChangedEventArgs("CurrentCablingLossType"));
            }



        }

        /// <summary>
        /// Its setter also copies the singleton's CablingLossType into CurrentCablingLossType,
        /// which raises that property's notification as well.
        /// </summary>
        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CablingLossType
        {
            get { return Config_DataStoreGlobalStorage.Singleton.CablingLossType; }

            set
            {
                Config_DataStoreGlobalStorage.Singleton.CablingLossType = string.Empty;
                CurrentCablingLossType = Config_DataStoreGlobalStorage.Singleton.CablingLossType;
                propertyChanged(this, new PropertyChangedEventArgs("CablingLossType"));
            }
        }

        /// <summary>
        /// Holds the active loss type; the CablingLossStringValue setter compares it against
        /// "Custom". It is runtime-only and not saved.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), XmlIgnore]
        public string CurrentCablingLossType
        {
            get { return Config_DataStoreGlobalStorage.Singleton.CurrentCablingLossType; }

            set
            {
                Config_DataStoreGlobalStorage.Singleton.CurrentCablingLossType = value;

                propertyChanged(this, new PropertyChangedEventArgs("CurrentCablingLossType"));
            }
        }

        //Output Control
        public string Pnominal
        {
            // The nominal power is kept as a string setting and formatted with the current culture
            // on read.
            get { return Config_DataStoreGlobalStorage.Singleton.Pnominal.ToString(System.Globalization.CultureInfo.CurrentCulture); }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.Pnominal = value;
                propertyChanged(this, new PropertyChangedEventArgs("Pnominal"));
            }
        }

        public string NumberOfModules
        {
            get { return Config_DataStoreGlobalStorage.Singleton.NumberOfModules; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.NumberOfModules = value;
                propertyChanged(this, new PropertyChangedEventArgs("NumberOfModules"));
            }

        }

        /// <summary>
        /// This and the other *Set flags without XmlIgnore are saved by both formats, so a loaded
        /// file restores which inputs were chosen.
        /// </summary>
        public bool PnominalSet
        {
            get { return Config_DataStoreGlobalStorage.Singleton.PnominalSet; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.PnominalSet = value;
                propertyChanged(this, new PropertyChangedEventArgs("PnominalSet"));
            }
        }

        public bool NumberOfModulesSet
        {
            get { return Config_DataStoreGlobalStorage.Singleton.NumberOfModulesSet; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.NumberOfModulesSet = value;
                propertyChanged(this, new PropertyChangedEventArgs("NumberOfModulesSet"));
            }
        }

        /// <summary>
        /// Both temperature limits are returned as text formatted with the current culture and
        /// raise their notification on each set.
        /// </summary>
        public string AmbientTempMax
        {
            get { return Config_DataStoreGlobalStorage.Singleton.AmbientTempMax.ToString(System.Globalization.CultureInfo.CurrentCulture); }
            set { Config_DataStoreGlobalStorage.Singleton.AmbientTempMax = value; propertyChanged(this, new PropertyChangedEventArgs("AmbientTempMax")); }

        }

        public string AmbientTempMin
        {
            get { return Config_DataStoreGlobalStorage.Singleton.AmbientTempMin.ToString(System.Globalization.CultureInfo.CurrentCulture); }
            set { Config_DataStoreGlobalStorage.Singleton.AmbientTempMin = value; propertyChanged(this, new PropertyChangedEventArgs("AmbientTempMin")); }
        }

        public string NumberOfModulesPerString
        {
            get { return Config_DataStoreGlobalStorage.Singleton.NumberOfModulesPerString; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.NumberOfModulesPerString = value;
                propertyChanged(this, new PropertyChangedEventArgs("NumberOfModulesPerString"));
            }
        }

        public string NumberOfParellelStrings
        {
            get { return Config_DataStoreGlobalStorage.Singleton.NumberOfParellelStrings; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.NumberOfParellelStrings = value;
                propertyChanged(this, new PropertyChangedEventArgs("NumberOfParellelStrings"));
            }
        }

        public bool NumberOfModulesPerStringSet
        {
            get { return Config_DataStoreGlobalStorage.Singleton.NumberOfModulesPerStringSet; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.NumberOfModulesPerStringSet = value;
                Console.WriteLine("NumberOfModulesPerStringSet " + value);
                propertyChanged(this, new PropertyChangedEventArgs("NumberOfModulesPerStringSet"));
            }
        }

        public bool NumberOfParellelStringsSet
        {
            get { return Config_DataStoreGlobalStorage.Singleton.NumberOfParellelStringsSet; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.NumberOfParellelStringsSet = value;
                Console.WriteLine("NumberOfParellelStrings " + value);
                propertyChanged(this, new PropertyChangedEventArgs("NumberOfParellelStringsSet"));
            }
        }

        /// <summary>
        /// Runtime-only result flag, excluded from both save formats, unlike CalculationStart
        /// below, which is saved.
        /// </summary>
        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CalculationDone
        {
            get { return Config_DataStoreGlobalStorage.Singleton.CalculationDone; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.CalculationDone = value;
                propertyChanged(this, new PropertyChangedEventArgs("CalculationDone"));
            }

        }

        /// <summary>
        /// Saved with the configuration, and also logged to the console each time it is set.
        /// </summary>
        public bool CalculationStart
        {
            get { return Config_DataStoreGlobalStorage.Singleton.CalculationStart; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.CalculationStart = value;
                Console.WriteLine("Calculation  Start Value : " + value);
                propertyChanged(this, new PropertyChangedEventArgs("CalculationStart"));
            }

        }

        /// <summary>
        /// This setter and the ones that follow through HasTransformer store their value but raise
        /// no PropertyChanged. Bound views update only when some other notification refreshes them.
        /// </summary>
        public bool InverterSet
        {
            get { return Config_DataStoreGlobalStorage.Singleton.InverterSet; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.InverterSet = value;
            }

        }

        public bool ModuleSet
        {
            get { return Config_DataStoreGlobalStorage.Singleton.ModuleSet; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.ModuleSet = value;
            }
        }

        public bool LocationSet
        {
            get { return Config_DataStoreGlobalStorage.Singleton.LocationSet; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.LocationSet = value;
            }
        }

        public bool PnominalOrModulesSet
        {
            get { return Config_DataStoreGlobalStorage.Singleton.PnominalOrModulesSet; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.PnominalOrModulesSet = value;
            }
        }

        public bool HasTransformer
        {
            get { return Config_DataStoreGlobalStorage.Singleton.HasTransformer; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.HasTransformer = value;
            }
        }

        /// <summary>
        /// The *OK flags are runtime check results. They are excluded from both save formats and
        /// raise no notifications.
        /// </summary>
        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UocMaxOK
        {
            get { return Config_DataStoreGlobalStorage.Singleton.UocMaxOK; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.UocMaxOK = value;
            }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UmppMinG800OK
        {
            get { return Config_DataStoreGlobalStorage.Singleton.UmppMinG800OK; }
            set { Config_DataStoreGlobalStorage.Singleton.UmppMinG800OK = value; }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UmppMinG1000OK
        {
            get { return Config_DataStoreGlobalStorage.Singleton.UmppMinG1000OK; }
            set { Config_DataStoreGlobalStorage.Singleton.UmppMinG1000OK = value; }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ImppMaxOK
        {
            get { return Config_DataStoreGlobalStorage.Singleton.ImppMaxOK; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.ImppMaxOK = value;
            }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PpvPinvOK
        {
            get { return Config_DataStoreGlobalStorage.Singleton.PpvPinvOK; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.PpvPinvOK = value;
            }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PVdcOK
        {
            get { return Config_DataStoreGlobalStorage.Singleton.PVdcOK; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.PVdcOK = value;
            }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UmppMinSTCOK
        {
            get { return Config_DataStoreGlobalStorage.Singleton.UmppMinSTCOK; }
            set { Config_DataStoreGlobalStorage.Singleton.UmppMinSTCOK = value; }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ImppMaxSTCOK
        {
            get { return Config_DataStoreGlobalStorage.Singleton.ImppMaxSTCOK; }
            set { Config_DataStoreGlobalStorage.Singleton.ImppMaxSTCOK = value; }
        }

        /// <summary>
        /// Saved by both formats, but the setter raises no change notification.
        /// </summary>
        public bool DisconnectedAtNight
        {
            get { return Config_DataStoreGlobalStorage.Singleton.DisconnectedAtNight; }
            set { Config_DataStoreGlobalStorage.Singleton.DisconnectedAtNight = value; }
        }

        /// <summary>
        /// Computed totals are kept only in the singleton and are not saved.
        /// </summary>
        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string TotalNumberofModules
        {
            get { return Config_DataStoreGlobalStorage.Singleton.TotalNumberofModules; }
            set { Config_DataStoreGlobalStorage.Singleton.TotalNumberofModules = value; }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string NumberofInverters
        {
            get { return Config_DataStoreGlobalStorage.Singleton.NumberofInverters; }
            set { Config_DataStoreGlobalStorage.Singleton.NumberofInverters = value; }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string TotalPnominalPower
        {
            get { return Config_DataStoreGlobalStorage.Singleton.TotalPnominalPower; }
            set { Config_DataStoreGlobalStorage.Singleton.TotalPnominalPower = value; }
        }

        /// <summary>
        /// The selected data objects are shared by reference through the singleton, so changes made
        /// to a returned object are visible to every instance.
        /// </summary>
        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BLPVSize.WeatherData WeatherInformation
        {
            get { return Config_DataStoreGlobalStorage.Singleton.WeatherInformation; }
            set { Config_DataStoreGlobalStorage.Singleton.WeatherInformation = value; }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BLPVSize.ModuleData ModuleInformation
        {
            get { return Config_DataStoreGlobalStorage.Singleton.ModuleInformation; }
            set { Config_DataStoreGlobalStorage.Singleton.ModuleInformation = value; }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BLPVSize.InverterData InverterInformation
        {
            get { return Config_DataStoreGlobalStorage.Singleton.InverterInformation; }
            set { Config_DataStoreGlobalStorage.Singleton.InverterInformation = value; }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BLPVSize.TransformerData TransformerInformation
        {
            get { return Config_DataStoreGlobalStorage.Singleton.TransformerInformation; }
            set { Config_DataStoreGlobalStorage.Singleton.TransformerInformation = value; }
        }

        /// <summary>
        /// The setter replaces the shared list reference; code that kept the old list keeps seeing
        /// the old contents.
        /// </summary>
        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Collections.Generic.List<BLPVSize.ModuleData> ModuleDataList
        {
            get { return Config_DataStoreGlobalStorage.Singleton.ModuleDataList; }
            set { Config_DataStoreGlobalStorage.Singleton.ModuleDataList = value; }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Collections.Generic.List<BLPVSize.WeatherData> WeatherDataList
        {
            get { return Config_DataStoreGlobalStorage.Singleton.WeatherDataList; }
            set { Config_DataStoreGlobalStorage.Singleton.WeatherDataList = value; }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Collections.Generic.List<BLPVSize.InverterData> InverterDataList
        {
            get { return Config_DataStoreGlobalStorage.Singleton.InverterDataList; }
            set { Config_DataStoreGlobalStorage.Singleton.InverterDataList = value; }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Collections.Generic.List<BLPVSize.TransformerData> TransformerDataList
        {
            get { return Config_DataStoreGlobalStorage.Singleton.TransformerDataList; }
            set { Config_DataStoreGlobalStorage.Singleton.TransformerDataList = value; }
        }

        /// <summary>
        /// XmlIgnore also keeps XmlSerializer away from this two-dimensional array, a type it
        /// cannot serialize.
        /// </summary>
        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double[,] TotalEnergyYield
        {
            get { return Config_DataStoreGlobalStorage.Singleton.TotalEnergyYield; }
            set { Config_DataStoreGlobalStorage.Singleton.TotalEnergyYield = value; }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double[,] PerformaceRatio
        {
            get { return Config_DataStoreGlobalStorage.Singleton.PerformaceRatio; }
            set { Config_DataStoreGlobalStorage.Singleton.PerformaceRatio = value; }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Collections.ArrayList SystemPerformance
        {
            get { return Config_DataStoreGlobalStorage.Singleton.SystemPerformance; }
            set { Config_DataStoreGlobalStorage.Singleton.SystemPerformance = value; }
        }

        /// <summary>
        /// Runtime-only result; unlike the other results, setting it raises a change notification.
        /// </summary>
        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double AnnualSystemOutput
        {
            get { return Config_DataStoreGlobalStorage.Singleton.AnnualSystemOutput; }
            set
            {
                Config_DataStoreGlobalStorage.Singleton.AnnualSystemOutput = value;
                propertyChanged(this, new PropertyChangedEventArgs("AnnualSystemOutput"));
            }
        }

        /// <summary>
        /// Read-only and formatted with ToShortDateString, so the text follows the current
        /// culture's short date pattern.
        /// </summary>
        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CurrentDate
        {
            get { return (Config_DataStoreGlobalStorage.Singleton.CurrentDate).ToShortDateString(); }
        }

        /// <summary>
        /// Read-only values taken from the singleton; they have no setter, so neither serializer
        /// writes them.
        /// </summary>
        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ApplicationVersion
        {
            get { return Config_DataStoreGlobalStorage.Singleton.ApplicationVersion; }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AboutBoxVersion
        {
            get { return Config_DataStoreGlobalStorage.Singleton.AboutBoxVersion; }
        }

        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CoordinatesOfTheSite
        {
            get { return Config_DataStoreGlobalStorage.Singleton.CoordinatesOfTheSite; }
        }

        /// <summary>
        /// Runtime-only flag kept in the shared store. It is separate from the Loading flag that
        /// construction and Deserialize2 raise around applying values.
        /// </summary>
        [XmlIgnore, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsFileLoading
        {
            get { return Config_DataStoreGlobalStorage.Singleton.IsFileLoading; }

            set
            {
                Config_DataStoreGlobalStorage.Singleton.IsFileLoading = value;
                propertyChanged(this, new PropertyChangedEventArgs("IsFileLoading"));
            }
        }
        #endregion Properties


    }
}
