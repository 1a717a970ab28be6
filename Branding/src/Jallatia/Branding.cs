using System;
using System.Drawing;
using System.Resources;

namespace Jallatia
{
    /// <summary>
    /// Single shared branding state for the process. Every caller reads the same brand, so setting
    /// the brand once at startup changes every name, icon and logo returned afterwards.
    /// </summary>
    public sealed class Branding
    {
        #region Attributes
        // Use thread safe singleton implementation
        private static Branding instance = null;
        /// <summary>
        /// Guards the lazy creation in Instance so two threads can never build two separate
        /// Branding objects with different brand settings.
        /// </summary>
        private static readonly object padlock = new object();
        /// <summary>
        /// Starts as Jallatia, the first enum value, so a fresh instance reports the Jallatia brand
        /// until a caller sets otherwise.
        /// </summary>
        private BrandTypes brandType;
        /// <summary>
        /// Lookups through this manager use the current thread UI culture. They do not use
        /// Resources.Culture, so setting that property has no effect on the names returned here.
        /// </summary>
        private ResourceManager resources;

        public enum BrandTypes { Jallatia, Quaravo, None };

        #endregion

        #region Properties
        /// <summary>
        /// A false value covers both Quaravo and None. Methods test this first, then check for
        /// Quaravo, so None reaches only the branch after both checks.
        /// </summary>
        private bool brandIsJallatia
        {
            get { return (BrandType == BrandTypes.Jallatia); }
            // Setting false always selects Quaravo. None can only be chosen through BrandType.
            set { if (value) BrandType = BrandTypes.Jallatia; else BrandType = BrandTypes.Quaravo; }
        }
        /// <summary>
        /// The getter is private, so outside code can set the brand but must read it back through
        /// BrandIsJallatia. That property cannot tell Quaravo from None.
        /// </summary>
        public BrandTypes BrandType { private get { return brandType; } set { brandType = value; } }
        public bool BrandIsJallatia
        {
            get { return brandIsJallatia; }
            // The second assignment repeats what the private setter has already done. The only
            // values reachable here are Jallatia and Quaravo.
            set { brandIsJallatia = value; if (brandIsJallatia) BrandType = BrandTypes.Jallatia; else BrandType = BrandTypes.Quaravo; }
        }
        public static Branding Instance
        {
            get
            {
                // The lock is taken on every read, not just the first one, so the null check and
                // the creation act as one step.
                lock (padlock)
                {
                    if (instance == null)
                    {
                        instance = new Branding();
                    }

                    return instance;
                }
            }
        }
        #endregion

        #region Constructors
        private Branding()
        {
            // The manager is shared with the generated Resources class, so both read the same
            // embedded resource set.
            resources = global::Branding.Properties.Resources.ResourceManager;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Maps a Jallatia product name to its Quaravo counterpart. The first matching test wins,
        /// so the order of the branches decides the result. The Contains tests match any name
        /// holding that text, case-sensitive. ActualProduct must not be null under the Quaravo or
        /// None brands, because == is tested before Contains. Names that match no branch become
        /// "Unknown Product".
        /// </summary>
        public string ConvertProduct(string ActualProduct)
        {
            if (brandIsJallatia)
            {
                return ActualProduct;
            }
            // else brand is not Jallatia, so convert the Jallatia app Name to the generic one.
            if (ActualProduct == "ezPyro Evaluation Tool")
            {
                // GetObject returns null if the key is absent, and the cast then passes that null
                // on to the caller.
                return (string)resources.GetObject("QuaravoSETAppName");
            }
            else if (ActualProduct == "ezPyro Gas Demo" || ActualProduct.Contains("Gas Sensor"))
            {
                return (string)resources.GetObject("QuaravoGasDemoName");
            }
            else if (ActualProduct == "Jallatia Flame Detector")
            {
                return (string)resources.GetObject("QuaravoFlameDemoName");
            }
            else if (ActualProduct == "Flame Sensing Evaluation Tool")
            {
                return ActualProduct;
            }
            else if (ActualProduct.Contains("Motion"))
            {
                return ActualProduct;
            }
            else if (ActualProduct.Contains("Gesture"))
            {
                return ActualProduct;
            }
            else if (ActualProduct == "Jallatia Mid-Range Gesture Demo")
            {
                return (string)resources.GetObject("QuaravoGestureMidRangeAppName");
            }
            else if (ActualProduct == "Gas Sensing Evaluation Tool")
            {
                return (string)resources.GetObject("QuaravoGasSensingToolName");
            }
            return "Unknown Product";
        }

        /// <summary>
        /// Returns the empty string for a description that matches neither pattern, not the input.
        /// Callers that show the result get blank text for those descriptions.
        /// </summary>
        public string ConvertDescription(string ActualDescription)
        {
            if (brandIsJallatia)
            {
                return ActualDescription;
            }
            // else brand is not Jallatia, so convert the Jallatia app Name to the generic one.
            if (ActualDescription.Contains("Flame Detection software"))
            {
                return (string)resources.GetObject("QuaravoFlameDemoDescription");
            }
            else if (ActualDescription.Contains("Gas Sensor"))
            {
                return (string)resources.GetObject("QuaravoGasDemoDescription");
            }

            return "";
        }

        /// <summary>
        /// Uses titles without the company prefix, such as "Flame Detector", which differs from
        /// ConvertProduct. Titles that match nothing become "Unknown App".
        /// </summary>
        public string ConvertAssemblyTitle(string ActualTitle)
        {
            if (brandIsJallatia)
            {
                return ActualTitle;
            }
            // else brand is not Jallatia, so convert the Jallatia app Name to the generic one.
            if (ActualTitle == "ezPyro Evaluation Tool")
            {
                return (string)resources.GetObject("QuaravoSETAppName");
            }
            else if (ActualTitle == "Flame Detector")
            {
                return (string)resources.GetObject("QuaravoFlameDemoName");
            }
            else if (ActualTitle == "ezPyro Gas Demo")
            {
                return (string)resources.GetObject("QuaravoGasDemoName");
            }
            else if (ActualTitle.Contains("Motion"))
            {
                return ActualTitle;
            }
            else if (ActualTitle.Contains("Gesture"))
            {
                return ActualTitle;
            }
            else if (ActualTitle == "Mid-Range Gesture Demo")
            {
                return ActualTitle;
            }
            return "Unknown App";
        }

        /// <summary>
        /// Get the of the company name, which is used as a group of actual names, not a brand
        /// </summary>
        public string CompanyName()
        {
            if (brandIsJallatia)
            {
                return (string)resources.GetObject("JallatiaCompanyName");
            }
            // Reached only when the brand is not Jallatia, so this separates Quaravo from None.
            if (BrandType == BrandTypes.Quaravo)
            {
                return (string)resources.GetObject("QuaravoCompanyName");
            }
            return "";
        }

        /// <summary>
        /// Get the Sensor Name
        /// </summary>
        public string SensorName()
        {
            if (brandIsJallatia)
            {
                return (string)resources.GetObject("JallatiaSensorName");
            }
            return (string)resources.GetObject("QuaravoSensorName");
        }

        /// <summary>
        /// Get the Short Name of the company
        /// </summary>
        public string ShortName()
        {
            if (brandIsJallatia)
            {
                return (string)resources.GetObject("JallatiaShortName");
            }
            if (BrandType == BrandTypes.Quaravo)
            {
                return (string)resources.GetObject("QuaravoShortName");
            }
            return (string)resources.GetObject("NoneCompanyShortName");
        }

        /// <summary>
        /// Get the SET App Name
        /// </summary>
        public string SETAppName()
        {
            if (brandIsJallatia)
            {
                return (string)resources.GetObject("JallatiaSETAppName");
            }
            return (string)resources.GetObject("QuaravoSETAppName");
        }


        /// <summary>
        /// Get the Gas Demo App Name
        /// </summary>
        public string GasDemoName()
        {
            if (brandIsJallatia)
            {
                return (string)resources.GetObject("JallatiaGasDemoName");
            }
            return (string)resources.GetObject("QuaravoGasDemoName");
        }

        /// <summary>
        /// Get the Gas Sensing Tool Name
        /// </summary>
        public string GasSensingToolName()
        {
            if (brandIsJallatia)
            {
                return (string)resources.GetObject("JallatiaGasSensingToolName");
            }
            return (string)resources.GetObject("QuaravoGasSensingToolName");
        }

        /// <summary>
        /// Get the Flame Demo App Name
        /// </summary>
        public string FlameDemoName()
        {
            if (brandIsJallatia)
            {
                return (string)resources.GetObject("JallatiaFlameDemoName");
            }
            return (string)resources.GetObject("QuaravoFlameDemoName");
        }

        /// <summary>
        /// Get the Flame Sensing Tool Name by combining the CompanyName and ProductName
        /// </summary>
        public string FlameSensingToolName()
        {
            return CompanyName() + " " + AboutProductFlameDetection;
        }

        /// <summary>
        /// Same pattern as FlameSensingToolName, using the gas detection text. This is a property,
        /// not a method.
        /// </summary>
        public string GasSensingAppName { get { return CompanyName() + " " + AboutProductGasDetection; } }

        /// <summary>
        /// Get the Gesture Demo App Name
        /// </summary>
        public string GestureDemoName()
        {
            if (brandIsJallatia)
            {
                return (string)resources.GetObject("JallatiaGestureDemoName");
            }
            return (string)resources.GetObject("QuaravoGestureDemoName");
        }

        /// <summary>
        /// Get the Motion Demo App Name
        /// </summary>
        public string MotionDemoName()
        {
            if (brandIsJallatia)
            {
                return (string)resources.GetObject("JallatiaMotionDemoName");
            }
            return (string)resources.GetObject("QuaravoMotionDemoName");
        }

        /// <summary>
        /// Get the Direction Motion Demo App Name
        /// </summary>
        public string MotionDirectionDemoName()
        {
            if (brandIsJallatia)
            {
                return (string)resources.GetObject("JallatiaMotionDirectionDemoName");
            }
            return (string)resources.GetObject("QuaravoMotionDirectionDemoName");
        }

        /// <summary>
        /// Get the Motion Direction App Name
        /// </summary>
        public string MotionDirectionAppName()
        {
            if (brandIsJallatia)
            {
                return (string)resources.GetObject("JallatiaMotionDirectionAppName");
            }
            if (BrandType == BrandTypes.Quaravo)
            {
                return (string)resources.GetObject("QuaravoMotionDirectionAppName");
            }
            return (string)resources.GetObject("NoneMotionDirectionAppName");
        }

        /// <summary>
        /// Get the Motion Detection App Name
        /// </summary>
        public string MotionDetectionAppName()
        {
            if (brandIsJallatia)
            {
                return (string)resources.GetObject("JallatiaMotionDetectionAppName");
            }
            if (BrandType == BrandTypes.Quaravo)
            {
                return (string)resources.GetObject("QuaravoMotionDetectionAppName");
            }
            return (string)resources.GetObject("NoneMotionDetectionAppName");

        }


        /// <summary>
        /// Get the Gesture Mid-Range App Name
        /// </summary>
        public string GestureMidRangeAppName()
        {
            if (brandIsJallatia)
            {
                return (string)resources.GetObject("JallatiaGestureMidRangeAppName");
            }
            if (BrandType == BrandTypes.Quaravo)
            {
                return (string)resources.GetObject("QuaravoGestureMidRangeAppName");
            }
            return (string)resources.GetObject("NoneGestureMidRangeAppName");

        }

        /// <summary>
        /// Get the Gesture Long-Range App Name
        /// </summary>
        public string GestureLongRangeAppName()
        {
            if (brandIsJallatia)
            {
                return (string)resources.GetObject("JallatiaGestureLongRangeAppName");
            }
            if (BrandType == BrandTypes.Quaravo)
            {
                return (string)resources.GetObject("QuaravoGestureLongRangeAppName");
            }
            return (string)resources.GetObject("NoneGestureLongRangeAppName");

        }

        /// <summary>
        /// Get the Linear Array Eval App Name
        /// </summary>
        public string LinearArrayEvalAppName
        {
            get
            {
                if (brandIsJallatia)
                {
                    return (string)resources.GetObject("JallatiaLinearArrayEvalAppName");
                }
                if (BrandType == BrandTypes.Quaravo)
                {
                    return (string)resources.GetObject("QuaravoLinearArrayEvalAppName");
                }
                return (string)resources.GetObject("NoneLinearArrayEvalAppName");

            }
        }

        /// <summary>
        /// Get the Linear Array Spectrometer App Name
        /// </summary>
        public string LinearArraySpectrometerAppName
        {
            get
            {
                if (brandIsJallatia)
                {
                    return (string)resources.GetObject("JallatiaLinearArraySpectrometerAppName");
                }
                if (BrandType == BrandTypes.Quaravo)
                {
                    return (string)resources.GetObject("QuaravoLinearArraySpectrometerAppName");
                }
                return (string)resources.GetObject("NoneLinearArraySpectrometerAppName");

            }
        }

        /// <summary>
        /// Get the Copyright Text
        /// </summary>
        public string Copyright()
        {
            if (brandIsJallatia)
            {
                return (string)resources.GetObject("JallatiaCopyright");
            }
            return (string)resources.GetObject("QuaravoCopyright");
        }


        public string AssemblyCompanyName
        {
            get
            {
                if (brandIsJallatia)
                    return (string)resources.GetObject("JallatiaAssemblyCompanyName");
                else
                    return (string)resources.GetObject("QuaravoAssemblyCompanyName");
            }
        }

        public string GestureMotionAppName
        {
            get
            {
                if (brandIsJallatia)
                    return (string)resources.GetObject("JallatiaGestureMotionAppName");
                else
                    return (string)resources.GetObject("QuaravoGestureMotionAppName");
            }
        }

        /// <summary>
        /// Get the About Product Gesture and Motion
        /// </summary>
        public string AboutProductGestureMotion
        {
            get
            {
                if (brandIsJallatia)
                    return (string)resources.GetObject("JallatiaAboutGestureMotionAppName");
                if (BrandType == BrandTypes.Quaravo)
                    return (string)resources.GetObject("QuaravoAboutGestureMotionAppName");
                return (string)resources.GetObject("NoneAboutGestureMotionAppName");
            }
        }

        /// <summary>
        /// Get the Flame Detection Name
        /// </summary>
        public string AboutProductFlameDetection
        {
            get
            {
                if (brandIsJallatia)
                    return (string)resources.GetObject("JallatiaAboutFlameDetectionAppName");
                if (BrandType == BrandTypes.Quaravo)
                    return (string)resources.GetObject("QuaravoAboutFlameDetectionAppName");
                return (string)resources.GetObject("NoneAboutFlameMotionAppName");
            }
        }

        public string AboutProductSensorEvaluationTool
        {
            get
            {
                if (brandIsJallatia)
                    return (string)resources.GetObject("JallatiaAboutSensorEvaluationTool");
                else
                    return (string)resources.GetObject("QuaravoAboutSensorEvaluationTool");
            }
        }

        public string AboutProductGasDetection
        {
            get
            {
                if (brandIsJallatia)
                    return (string)resources.GetObject("JallatiaAboutGasDetectionAppName");
                if (BrandType == BrandTypes.Quaravo)
                    return (string)resources.GetObject("QuaravoAboutGasDetectionAppName");
                return (string)resources.GetObject("NoneAboutGasMotionAppName");
            }
        }

        /// <summary>
        /// Get the default form icon
        /// </summary>
        public Icon DefaultFormIcon
        {
            get
            {
                // The cast needs the resource entry to be a System.Drawing.Icon. An entry of any
                // other type throws InvalidCastException.
                if (brandIsJallatia)
                    return (Icon)resources.GetObject("JallatiaDefaultFormIcon");
                if (BrandType == BrandTypes.Quaravo)
                    return (Icon)resources.GetObject("QuaravoDefaultFormIcon");
                return (Icon)resources.GetObject("NoneDefaultFormIcon");
            }
        }

        /// <summary>
        /// Get the default logo image
        /// </summary>
        public Image DefaultLogoImage
        {
            get
            {
                if (brandIsJallatia)
                    return (Image)resources.GetObject("JallatiaDefaultLogoImage");
                if (BrandType == BrandTypes.Quaravo)
                    return (Image)resources.GetObject("QuaravoDefaultLogoImage");
                // Under the None brand there is no logo, so callers must handle a null Image.
                return null;
            }
        }

        /// <summary>
        /// Get the firmware version
        /// </summary>
        public string ConvertFirmwareVersion(string firmware)
        {
            if (brandIsJallatia)
                return firmware;
            else
                return firmware.Replace("Jallatia ", "");
        }

        /// <summary>
        /// Get the firmware version for digital sensors
        /// </summary>
        public string ConvertFirmwareVersionDigital(string firmware)
        {
            return firmware.Replace("Jallatia Generic ezPyro", SensorName());
        }
        #endregion
    }
}
