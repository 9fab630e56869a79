/*
 * Carries the dialog's saved size, serialized to XML under the root element named in XmlRoot.
 * Assigning DialogSize marks the instance dirty, while IsDirty is left out of the XML and can be
 * reset through its setter; PrepareSaving does nothing.
 */
namespace Torderel.DORVAFEN.UI.Beratungsanlass
{
    using System;
    using System.Drawing;
    using System.Xml.Serialization;
    using Torderel.Framework.SettingsModel;

    [XmlRoot("beratungsanlassNeuSmartPartSettings")]
    [XmlSerializerAssembly]
    [Serializable]
    public class BeratungsanlassNeuSmartPartSettings : ISettings
    {
        private Size dialogSize;
        private bool isDirty;

        /// <summary>
        /// Initializes a new instance of the <see cref="BeratungsanlassNeuSmartPartSettings"/> class.
        /// </summary>
        public BeratungsanlassNeuSmartPartSettings()
        {
        }

        #region ISettings Members

        /// <summary>
        /// Gets or sets the size of the dialog.
        /// </summary>
        [XmlElement("dialogSize")]
        public Size DialogSize
        {
            get
            {
                return this.dialogSize;
            }

            set
            {
                this.dialogSize = value;
                // Every assignment marks it dirty, even with an unchanged size; XML
                // deserialization also goes through this setter, so a freshly loaded instance is
                // dirty too.
                this.isDirty = true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsDirty
        {
            get { return this.isDirty; }
            set { this.isDirty = value; }
        }

        /// <summary>
        /// Prepares the saving.
        /// </summary>
        public void PrepareSaving()
        {
        }

        #endregion
    }
}
