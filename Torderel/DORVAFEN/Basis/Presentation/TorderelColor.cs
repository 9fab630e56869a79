/*
 * Holds a palette of fixed RGB colours for the interface as static members of one static class, so
 * any control can read them without an instance. The first group are read-only properties that
 * build a new Color on every get through the three-argument Color.FromArgb, which always sets
 * alpha to 255. The second group are public static fields, set once during the type's static
 * initialisation with an explicit alpha of 255. Both groups are fully opaque. The fields can be
 * reassigned at run time, and such an assignment changes what every later read returns across the
 * process, while the properties always return their literal values.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace Torderel.DORVAFEN.Basis.Presentation
{
    /// <summary>
    /// Farben der Torderel
    /// </summary>
    public static class TorderelColor
    {
        /// <summary>
        /// Gets the petrol.
        /// </summary>
        /// <value>The petrol.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color Petrol
        {
            // Petrol is the opaque (3, 154, 154) and is the border pen colour in
            // RoundedRectangle.DrawRoundedRectangle.
            get { return Color.FromArgb(3, 154, 154); }
        }

        /// <summary>
        /// Gets the petrol a.
        /// </summary>
        /// <value>The petrol a.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color PetrolA
        {
            // PetrolA, PetrolB and PetrolC step from the palest tint (219, 234, 233) through (183,
            // 221, 220) to the strongest (111, 194, 194).
            get { return Color.FromArgb(219, 234, 233); }
        }

        /// <summary>
        /// Gets the petrol b.
        /// </summary>
        /// <value>The petrol b.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color PetrolB
        {
            get { return Color.FromArgb(183, 221, 220); }
        }

        /// <summary>
        /// Gets the petrol c.
        /// </summary>
        /// <value>The petrol c.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color PetrolC
        {
            get { return Color.FromArgb(111, 194, 194); }
        }
        /// <summary>
        /// Gets the petrol e.
        /// </summary>
        /// <value>The petrol e.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color PetrolE
        {
            // PetrolE (212, 229, 226) lies between PetrolA and PetrolB in lightness and has a
            // slightly lower blue than green.
            get { return Color.FromArgb(212, 229, 226); }
        }

        /// <summary>
        /// Gets the pastellgruen.
        /// </summary>
        /// <value>The pastellgruen.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color Pastellgruen
        {
            get { return Color.FromArgb(233, 246, 217); }
        }

        /// <summary>
        /// Gets the pastellgruen a.
        /// </summary>
        /// <value>The pastellgruen a.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color PastellgruenA
        {
            // PastellgruenA has the same RGB triple (226, 239, 209) as HellgruenA below, so both
            // return the same ARGB value.
            get { return Color.FromArgb(226, 239, 209); }
        }

        /// <summary>
        /// Hellgruen (194, 229, 143) is a stronger green than the pastel tints. HellgruenC further
        /// down is a reassignable field, not a property.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color Hellgruen
        {
            get { return Color.FromArgb(194, 229, 143); }
        }
        /// <summary>
        /// Gets the hellgruen a.
        /// </summary>
        /// <value>The hellgruen a.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color HellgruenA
        {
            // This is the same triple as PastellgruenA, so both names give an identical colour.
            get { return Color.FromArgb(226, 239, 209); }
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color Mittelgruen
        {
            // Mittelgruen (94, 178, 38) is the darkest green among the properties; only the
            // Dunkelgruen field (26, 121, 10) is darker.
            get { return Color.FromArgb(94, 178, 38); }
        }

        /// <summary>
        /// Pastelgruen is a separate member from Pastellgruen. It returns (225, 239, 207), which is
        /// close to PastellgruenA but not equal to it.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color Pastelgruen
        {
            get { return Color.FromArgb(225, 239, 207); }
        }


        /// <summary>
        /// Gets the weiss a.
        /// </summary>
        /// <value>The weiss a.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color WeissA
        {
            // WeissA (255, 255, 250) is an off-white with reduced blue, which sets it apart from
            // the pure white Weiss field (255, 255, 255).
            get { return Color.FromArgb(255, 255, 250); }
        }

        /// <summary>
        /// Gets the weiss b.
        /// </summary>
        /// <value>The weiss b.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color WeissB
        {
            get { return Color.FromArgb(243, 243, 242); }
        }

        /// <summary>
        /// Gets the hellgrau.
        /// </summary>
        /// <value>The hellgrau.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color Hellgrau
        {
            get { return Color.FromArgb(243, 242, 239); }
        }

        /// <summary>
        /// Gets the mittelgrau a.
        /// </summary>
        /// <value>The mittelgrau a.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color MittelgrauA
        {
            // MittelgrauA (184, 183, 183) is an almost neutral grey, darker than the Mittelgrau
            // and MittelgrauB fields.
            get { return Color.FromArgb(184, 183, 183); }
        }

        /// <summary>
        /// Gets the mittelgrau c.
        /// </summary>
        /// <value>The mittelgrau c.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color MittelgrauC
        {
            // MittelgrauC (141, 183, 183) has green and blue well above red, so it reads as a
            // petrol-tinted grey rather than a neutral one.
            get { return Color.FromArgb(141, 183, 183); }
        }

        /// <summary>
        /// Gets the dunkelgrau.
        /// </summary>
        /// <value>The dunkelgrau.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color Dunkelgrau
        {
            // Dunkelgrau (101, 108, 106) is the darkest grey property apart from the text colours.
            get { return Color.FromArgb(101, 108, 106); }
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        /// <value>The text.</value>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color Text
        {
            // Text (15, 15, 15) has the same ARGB value as the TextPlain field below. Text is
            // rebuilt on each read, while TextPlain can be reassigned.
            get { return Color.FromArgb(15, 15, 15); }
        }
        /// <summary>
        /// By brightness the grey text shades run TextB (101, 99, 99), TextA (123, 123, 123), TextC
        /// (164, 162, 162), so the letter order does not follow darkness.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color TextB
        {
            get { return Color.FromArgb(101, 99, 99); }
        }
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color TextA
        {
            get { return Color.FromArgb(123, 123, 123); }
        }
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Color TextC
        {
            get { return Color.FromArgb(164, 162, 162); }
        }

        /// <summary>
        /// From here on the colours are public fields. The four-argument FromArgb takes alpha
        /// first, so the leading 255 means fully opaque, and Schwarz is (0, 0, 0).
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color Schwarz = Color.FromArgb(255, 0, 0, 0);
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color TextPlain = Color.FromArgb(255, 15, 15, 15);
        /// <summary>
        /// MittelgrauB (203, 202, 201) is darker than the plain Mittelgrau field (228, 227, 226).
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color MittelgrauB = Color.FromArgb(255, 203, 202, 201);
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color Mittelgrau = Color.FromArgb(255, 228, 227, 226);
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color Weiss = Color.FromArgb(255, 255, 255, 255);
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color Dunkelgruen = Color.FromArgb(255, 26, 121, 10);
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color HellgruenC = Color.FromArgb(255, 172, 220, 201);
        /// <summary>
        /// PetrolF (0, 119, 119) is darker than the Petrol property (3, 154, 154).
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color PetrolF = Color.FromArgb(255, 0, 119, 119);
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color Rot = Color.FromArgb(255, 234, 0, 0);
        /// <summary>
        /// RotA (253, 229, 229) is a pale tint of the Rot field (234, 0, 0).
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color RotA = Color.FromArgb(255, 253, 229, 229);
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color Gelb = Color.FromArgb(255, 255, 186, 0);
        /// <summary>
        /// GelbA (255, 227, 153) and Hellgelb (254, 254, 206) are successively lighter than Gelb
        /// (255, 186, 0).
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color GelbA = Color.FromArgb(255, 255, 227, 153);
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color Hellgelb = Color.FromArgb(255, 254, 254, 206);
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color Blau = Color.FromArgb(255, 63, 164, 218);
        /// <summary>
        /// BlauA (217, 237, 248) is a pale tint of the Blau field (63, 164, 218).
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color BlauA = Color.FromArgb(255, 217, 237, 248);
        /// <summary>
        /// Assigning a new value to Fokusrahmen or any other field here changes the colour for all
        /// code that reads it afterwards.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static Color Fokusrahmen = Color.FromArgb(255, 121, 177, 0);
    }
}
