/*
 * Supplies brand-specific texts, an icon and a logo image from the assembly's embedded resources,
 * choosing among them by a brand value held in one shared instance. Callers get the object through
 * Instance, set BrandType, and then read properties; each getter looks up a resource key at the
 * moment it is read rather than holding a copy. Key names follow the pattern of brand prefix plus
 * property name, so a new brand needs a full set of matching resource entries. The two firmware
 * methods rewrite version strings for brands other than Jallatia, and the digital variant calls
 * SensorName, so its output also depends on the current brand's resources.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Resources;
using Console = System.Console;

namespace Jallatia
{
    
    /// <summary>
    /// Because every caller shares the one object, a BrandType set anywhere changes what every
    /// later property read returns throughout the program.
    /// </summary>
    public sealed class Branding
    {
        /// <summary>
        /// Stays null until the first read of Instance; after that it holds the object the getter
        /// returns on every call.
        /// </summary>
        private static Branding instance = null;
        /// <summary>
        /// A private lock object, so no outside code can take the same lock and hold up Instance.
        /// </summary>
        private static readonly object padlock = new object();
        /// <summary>
        /// The numeric values matter: an unset field is 0, so the first member acts as the default
        /// brand.
        /// </summary>
        public enum BrandTypes
        {
            Jallatia = 0,
            Quaravo,       
            /// <summary>
            /// Selects the None-prefixed resource keys in most getters; DefaultLogoImage instead
            /// returns null for it.
            /// </summary>
            None
        };
        /// <summary>
        /// This field is never initialised, so it starts at 0, which is BrandTypes.Jallatia. Until
        /// BrandType is set, every member returns Jallatia texts and leaves firmware strings
        /// untouched.
        /// </summary>
        protected BrandTypes brandType;

        /// <summary>
        /// Binds every lookup to the project's generated resource manager; GetObject calls that
        /// pass only a name resolve against the current UI culture.
        /// </summary>
        protected Branding()
        {
            resources = Properties.Resources.ResourceManager;
        }

        /// <summary>
        /// Assigned in the constructor and read by every getter and by ListResources.
        /// </summary>
        protected ResourceManager resources;
        

        /// <summary>
        /// Write-only: there is no getter, so callers cannot read the brand back. A new value takes
        /// effect on the next property read; strings already returned keep their old brand text.
        /// </summary>
        public BrandTypes BrandType
        {
            // No range check is made, so a cast value such as (BrandTypes)7 is stored as is, and
            // every switch below sends it to its default branch, which reads the None keys.
            set { brandType = value;  }
        }

        public static Branding Instance
        {
            get
            {
                // The lock is taken on every read, not only the first, so two threads racing on
                // first use cannot each build an instance; the cost is one lock per access.
                lock (padlock)
                {
                    if (instance == null)
                    {
                        // Runs at most once, because the null check and this assignment sit inside
                        // the same lock.
                        instance = new Branding();
                    }
                    return instance;
                }
            }
        }

        /// <summary>
        /// Writes each key and value of the resource set for the current UI culture to standard
        /// output, one line per entry.
        /// </summary>
        public void ListResources()
        {
            // The first true loads the set if it is not yet loaded; the second lets lookup fall
            // back to parent cultures, ending at the neutral resources.
            var resourceSet = resources.GetResourceSet(CultureInfo.CurrentUICulture, true, true);
            foreach (System.Collections.DictionaryEntry resource in resourceSet)
            {
                var key = resource.Key.ToString();
                // Value is whatever object the resource holds, so it may be a string, an icon, an
                // image or another type.
                var val = resource.Value;

                // Formatting calls ToString on the value; if that throws, the catch drops only
                // this entry and the loop carries on with the next one.
                try
                {
                    Console.WriteLine("{0} : {1}", key, val);
                }
                catch
                {
                    //swallow the problematic type here
                }
            }
        }
        /// <summary>
        /// Like every string property below, this switch maps the brand to a key made of the brand
        /// name plus the property name; for example, Quaravo gives QuaravoCompanyName. A missing
        /// key returns null, and a key holding a non-string object makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public string CompanyName
        {
            get 
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        // GetObject returns object; the cast is a reference cast, so a null result
                        // passes through as null.
                        return (string)resources.GetObject("JallatiaCompanyName");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoCompanyName");
                    // None and any out-of-range value share this branch, so the None keys are the
                    // fallback for unknown values too.
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneCompanyName");
                }
            }
        }
        /// <summary>
        /// Reads a separate key set from CompanyName, so the short and long names can differ per
        /// brand; the same null and cast rules apply.
        /// </summary>
        public string CompanyShortName
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaCompanyShortName");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoCompanyShortName");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneCompanyShortName");
                }
            }
        }
        /// <summary>
        /// ConvertFirmwareVersionDigital also reads this property, so it determines the sensor name
        /// shown in firmware strings for brands other than Jallatia.
        /// </summary>
        public string SensorName
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaSensorName");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoSensorName");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneSensorName");
                }
            }
        }
        /// <summary>
        /// Reads the SETAppName key for the current brand, with the name used as it stands in the
        /// keys.
        /// </summary>
        public string SETAppName
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaSETAppName");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoSETAppName");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneSETAppName");
                }
            }
        }
        /// <summary>
        /// Each function-description property needs three keys, one per brand prefix, to return
        /// text in every case; a missing one yields null only for that brand.
        /// </summary>
        public string GasFunctionDescription
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaGasFunctionDescription");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoGasFunctionDescription");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneGasFunctionDescription");
                }
            }
        }
        public string FlameFunctionDescription
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaFlameFunctionDescription");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoFlameFunctionDescription");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneFlameFunctionDescription");
                }
            }
        }
        public string FlameSensingAppName
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaFlameSensingAppName");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoFlameSensingAppName");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneFlameSensingAppName");
                }
            }
        }
        public string GasSensingAppName
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaGasSensingAppName");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoGasSensingAppName");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneGasSensingAppName");
                }
            }
        }
        public string GestureFunctionDescription
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaGestureFunctionDescription");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoGestureFunctionDescription");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneGestureFunctionDescription");
                }
            }
        }
        public string MotionDetectionFunctionDescription
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaMotionDetectionFunctionDescription");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoMotionDetectionFunctionDescription");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneMotionDetectionFunctionDescription");
                }
            }
        }
        public string MotionDirectionFunctionDescription
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaMotionDirectionFunctionDescription");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoMotionDirectionFunctionDescription");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneMotionDirectionFunctionDescription");
                }
            }
        }
        /// <summary>
        /// LinearArrayEvalAppName and LinearArraySpectrometerAppName read different keys, so the
        /// two apps can carry different names under the same brand.
        /// </summary>
        public string LinearArrayEvalAppName
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaLinearArrayEvalAppName");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoLinearArrayEvalAppName");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneLinearArrayEvalAppName");
                }
            }
        }
        public string LinearArraySpectrometerAppName
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaLinearArraySpectrometerAppName");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoLinearArraySpectrometerAppName");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneLinearArraySpectrometerAppName");
                }
            }
        }
        /// <summary>
        /// Returned as stored; nothing is added here, so the resource text must already be
        /// complete.
        /// </summary>
        public string Copyright
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaCopyright");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoCopyright");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneCopyright");
                }
            }
        }

        /// <summary>
        /// Separate from CompanyName: this reads the AssemblyCompanyName keys, so the two names may
        /// differ for one brand.
        /// </summary>
        public string AssemblyCompanyName
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaAssemblyCompanyName");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoAssemblyCompanyName");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneAssemblyCompanyName");
                }
            }
        }

        public string GestureMotionAppName
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaGestureMotionAppName");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoGestureMotionAppName");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneGestureMotionAppName");
                }
            }
        }

        /// <summary>
        /// The four AboutProduct properties each read a brand-prefixed AboutProduct key and follow
        /// the same fallback to the None set.
        /// </summary>
        public string AboutProductGestureMotion
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaAboutProductGestureMotion");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoAboutProductGestureMotion");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneAboutProductGestureMotion");
                }
            }
        }
        public string AboutProductFlameDetection
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaAboutProductFlameDetection");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoAboutProductFlameDetection");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneAboutProductFlameDetection");
                }
            }
        }
        public string AboutProductSensorEvaluationTool
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaAboutProductSensorEvaluationTool");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoAboutProductSensorEvaluationTool");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneAboutProductSensorEvaluationTool");
                }
            }
        }
        public string AboutProductGasDetection
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (string)resources.GetObject("JallatiaAboutProductGasDetection");
                    case BrandTypes.Quaravo:
                        return (string)resources.GetObject("QuaravoAboutProductGasDetection");
                    case BrandTypes.None:
                    default:
                        return (string)resources.GetObject("NoneAboutProductGasDetection");
                }
            }
        }
        
        
        /// <summary>
        /// If a key holds something other than an Icon, the cast throws. A missing key yields null.
        /// The Jallatia and Quaravo icons, and "NoneDefaultFormIcon", must all exist for forms to
        /// get an icon.
        /// </summary>
        public Icon DefaultFormIcon
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        // Same lookup as the string properties, but the cast is to Icon, so a
                        // string stored under this key would throw.
                        return (Icon)resources.GetObject("JallatiaDefaultFormIcon");
                    case BrandTypes.Quaravo:
                        return (Icon)resources.GetObject("QuaravoDefaultFormIcon");
                    case BrandTypes.None:
                    default:
                        return (Icon)resources.GetObject("NoneDefaultFormIcon");
                }
            }
        }
        /// <summary>
        /// Unlike the other getters, None and any unknown value return null without reading any
        /// resource, so no None key is consulted and callers must handle a null image.
        /// </summary>
        public Image DefaultLogoImage
        {
            get
            {
                switch (brandType)
                {
                    case BrandTypes.Jallatia:
                        return (Image)resources.GetObject("JallatiaDefaultLogoImage");
                    case BrandTypes.Quaravo:
                        return (Image)resources.GetObject("QuaravoDefaultLogoImage");
                    // None has no case of its own here, so it lands in default and breaks out.
                    default:
                        break;
                }
                // Reached only when the switch breaks, which is for None and any value outside the
                // enum.
                return null;
            }
        }

        /// <summary>
        /// For every brand but Jallatia, this removes each "Jallatia " prefix, trailing space
        /// included. For example, "Jallatia FW 1.2" becomes "FW 1.2". Jallatia gets the string back
        /// unchanged. The match is case-sensitive and ordinal, so "jallatia " is kept. A null
        /// firmware throws before any brand check has an effect.
        /// </summary>
        public string ConvertFirmwareVersion(String firmware)
        {
            switch (brandType)
            {
                case BrandTypes.Jallatia:
                    return firmware;
                // Quaravo and None share the stripping path. A future brand that should keep the
                // "Jallatia " prefix needs its own case.
                case BrandTypes.Quaravo:
                case BrandTypes.None:
                default:
                    // string.Replace swaps every occurrence, so "Jallatia Jallatia 1.0" becomes
                    // "1.0"; a string without the prefix comes back with the same content.
                    return firmware.Replace("Jallatia ", "");
            }
        }


        /// <summary>
        /// For every brand but Jallatia, this swaps the whole phrase "Jallatia Generic ezPyro" for
        /// the brand's SensorName. For example, "Jallatia Generic ezPyro 3.1" becomes SensorName
        /// followed by " 3.1". Only the full phrase is matched, so a lone "Jallatia " stays. If the
        /// SensorName resource is missing, it is null, and string.Replace then deletes the phrase.
        /// A null firmware throws.
        /// </summary>
        public string ConvertFirmwareVersionDigital(String firmware)
        {
            switch (brandType)
            {
                case BrandTypes.Jallatia:
                    return firmware;
                // Quaravo and None share this path. A future brand that should keep the original
                // phrase needs its own case, placed before default.
                case BrandTypes.Quaravo:
                case BrandTypes.None:
                default:
                    // SensorName is read on each call and follows the current brand, so Quaravo
                    // inserts the QuaravoSensorName text and None the NoneSensorName text. The
                    // phrase match is ordinal and case-sensitive.
                    return firmware.Replace("Jallatia Generic ezPyro", SensorName);
            }
        }
    }
}
