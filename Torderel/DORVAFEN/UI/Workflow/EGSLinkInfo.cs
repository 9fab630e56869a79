/*
 * Carries the link data for showing an item or debt of an EFAllgemein entry: a script type, an
 * href target, the fully qualified target, a class type and the target's extension. Each field
 * starts as null, and every setter stores its value without any check or change.
 */
using Torderel.DORVAFEN.UI.Workflow;

namespace Torderel.DORVAFEN.UI.Workflow
{
    /// <summary>
    /// Die Info welche Dateien für die Anzeige von Gegenständen / Schulden zu einem EFAllgemeinen-Eintrag gehören
    /// </summary>
    public class EGSLinkInfo
    {
        private string javaScriptType;

        private string hrefZiel;

        private string zielVollQualifiziert;

        private string classtype;

        /// <summary>
        /// Nothing here derives this extension from ZielVollQualifiziert or HrefZiel. Whoever fills
        /// an instance sets each value on its own and keeps them matching.
        /// </summary>
        private string linkZielExtension;

        /// <summary>
        /// Gets or sets JavaScriptType.
        /// </summary>
        /// <value>JavaScriptType.</value>
        public string JavaScriptType
        {
            get { return javaScriptType; }
            set { javaScriptType = value; }
        }

        /// <summary>
        /// Gets or sets HrefZiel.
        /// </summary>
        /// <value>HrefZiel.</value>
        public string HrefZiel
        {
            get { return hrefZiel; }
            set { hrefZiel = value; }
        }

        /// <summary>
        /// Gets or Sets the qualified file name.
        /// </summary>
        /// <value>ZielVollQualifiziert</value>
        public string ZielVollQualifiziert
        {
            get { return zielVollQualifiziert; }
            set { zielVollQualifiziert = value; }
        }

        /// <summary>
        /// Gets or Sets the class type of this instance 
        /// </summary>
        /// <value>ClassType.</value>
        public string ClassType
        {
            get { return classtype; }
            set { classtype = value; }
        }

        /// <summary>
        /// Gets or Sets extension of file name
        /// </summary>
        /// <value>LinkZielExtension.</value>
        public string LinkZielExtension
        {
            get { return linkZielExtension; }
            set { linkZielExtension = value; }
        }
    }
}
