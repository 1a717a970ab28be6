/*
 * The tests compare the exact strings that Branding returns for names, firmware versions,
 * products, descriptions and assembly titles, so any change to a text breaks a test here. The
 * inputs with no known mapping ("Spectrometer") show the fallbacks: "Unknown Product", "Unknown
 * App", or an empty description. The last test checks logo and icon presence per brand. BrandType
 * is the only state the tests touch, and they set it first, so the order in which tests run does
 * not matter.
 */
using System;
using NUnit.Framework;

// Inside Jallatia, Branding names the class rather than the library's Branding namespace.
namespace Jallatia.Tests
{
    /// <summary>
    /// One test per Branding job, through the shared Branding.Instance the programs use. Each test
    /// sets the brand it needs; TearDown puts back Jallatia, the brand a fresh instance starts with.
    /// </summary>
    [TestFixture]
    public class BrandingTests
    {
        /// <summary>
        /// All writes to BrandType in these tests go through this one reference, which is also the
        /// object TearDown resets.
        /// </summary>
        private Branding brand = Branding.Instance;

        [TearDown]
        public void BackToJallatia()
        {
            // Without this reset the last brand set here would remain on the shared instance for
            // whatever uses it next in the same process.
            brand.BrandType = Branding.BrandTypes.Jallatia;
        }

        [Test]
        public void NamesFollowTheBrand()
        {
            brand.BrandType = Branding.BrandTypes.Jallatia;
            // The Jallatia texts keep the company name and product words as they are.
            Assert.AreEqual("Jallatia", brand.ShortName());
            Assert.AreEqual("Jallatia Ltd Flame Detection software", brand.FlameSensingToolName());
            Assert.AreEqual("Jallatia Gas Sensor Demo", brand.GasDemoName());

            // Under Quaravo the product name is upper case and the gas demo carries the E2030
            // model, as the humidity app name does.
            brand.BrandType = Branding.BrandTypes.Quaravo;
            Assert.AreEqual("QUARAVO", brand.ShortName());
            Assert.AreEqual("QUARAVO Flame Detection software", brand.FlameSensingToolName());
            Assert.AreEqual("QUARAVO E2030 Gas Sensor Demo", brand.GasDemoName());
            Assert.AreEqual("QUARAVO Capacitive Humidity Sensor E2030", brand.GasSensingAppName);

            // None has its own texts only where the code looks them up; CompanyName is empty.
            brand.BrandType = Branding.BrandTypes.None;
            Assert.AreEqual("Unnamed", brand.ShortName());
            Assert.AreEqual("", brand.CompanyName());
            Assert.AreEqual("Unnamed", brand.MotionDetectionAppName());
        }

        [Test]
        public void FirmwareConversions()
        {
            brand.BrandType = Branding.BrandTypes.Jallatia;
            // Under Jallatia a firmware string comes back unchanged.
            Assert.AreEqual("Jallatia FW 1.2", brand.ConvertFirmwareVersion("Jallatia FW 1.2"));

            brand.BrandType = Branding.BrandTypes.Quaravo;
            // Under Quaravo the plain conversion drops the leading "Jallatia ", and the digital
            // one replaces "Jallatia Generic ezPyro" with "QUARAVO E2030" but keeps the version
            // "3.1".
            Assert.AreEqual("FW 1.2", brand.ConvertFirmwareVersion("Jallatia FW 1.2"));
            Assert.AreEqual("QUARAVO E2030 3.1", brand.ConvertFirmwareVersionDigital("Jallatia Generic ezPyro 3.1"));
        }

        [Test]
        public void ConvertProduct()
        {
            brand.BrandType = Branding.BrandTypes.Jallatia;
            Assert.AreEqual("Jallatia Flame Detector", brand.ConvertProduct("Jallatia Flame Detector"));

            brand.BrandType = Branding.BrandTypes.Quaravo;
            // Only the brand word is swapped for the flame product, while the gas demo also gains
            // the E2030 model, matching GasDemoName.
            Assert.AreEqual("QUARAVO Flame Detector", brand.ConvertProduct("Jallatia Flame Detector"));
            Assert.AreEqual("QUARAVO E2030 Gas Sensor Demo", brand.ConvertProduct("Jallatia Gas Sensor Demo"));
            // A product with no mapping gives the fixed text "Unknown Product", not the input.
            Assert.AreEqual("Unknown Product", brand.ConvertProduct("Spectrometer"));
        }

        [Test]
        public void ConvertDescription()
        {
            brand.BrandType = Branding.BrandTypes.Quaravo;
            Assert.AreEqual("Evaluation Platform running Flame Detection software",
                brand.ConvertDescription("Demo board running Flame Detection software"));
            // An unmapped description gives an empty string, unlike the "Unknown" texts for
            // products and titles.
            Assert.AreEqual("", brand.ConvertDescription("Spectrometer"));
        }

        [Test]
        public void ConvertAssemblyTitle()
        {
            brand.BrandType = Branding.BrandTypes.Quaravo;
            // The title changes as a whole: "ezPyro Evaluation Tool" is not a prefix swap but a
            // different wording.
            Assert.AreEqual("QUARAVO Sensor Evaluation Tool", brand.ConvertAssemblyTitle("ezPyro Evaluation Tool"));
            Assert.AreEqual("Unknown App", brand.ConvertAssemblyTitle("Spectrometer"));
        }

        [Test]
        public void LogoIsNullForNoneButIconIsNot()
        {
            brand.BrandType = Branding.BrandTypes.Quaravo;
            Assert.IsNotNull(brand.DefaultLogoImage);

            brand.BrandType = Branding.BrandTypes.None;
            // Under None there is no logo, so code that shows DefaultLogoImage has to allow for
            // null, while a form icon is still given.
            Assert.IsNull(brand.DefaultLogoImage);
            Assert.IsNotNull(brand.DefaultFormIcon);
        }
    }
}
