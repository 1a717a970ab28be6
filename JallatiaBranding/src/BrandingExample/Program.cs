using System;

namespace Jallatia
{
    /// <summary>
    /// Nothing in the programs uses this older Branding, so this shows what it gives for each
    /// brand: its names, whether it has an icon and a logo, and how it rewrites a firmware string.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            const string firmware = "Jallatia Generic ezPyro 3.1";

            foreach (Branding.BrandTypes brand in Enum.GetValues(typeof(Branding.BrandTypes)))
            {
                Branding.Instance.BrandType = brand;
                Console.WriteLine("== {0} ==", brand);
                Console.WriteLine("CompanyName: {0}", Branding.Instance.CompanyName);
                Console.WriteLine("CompanyShortName: {0}", Branding.Instance.CompanyShortName);
                Console.WriteLine("SensorName: {0}", Branding.Instance.SensorName);
                Console.WriteLine("SETAppName: {0}", Branding.Instance.SETAppName);
                Console.WriteLine("FlameSensingAppName: {0}", Branding.Instance.FlameSensingAppName);
                Console.WriteLine("GasSensingAppName: {0}", Branding.Instance.GasSensingAppName);
                Console.WriteLine("GestureMotionAppName: {0}", Branding.Instance.GestureMotionAppName);
                Console.WriteLine("Icon: {0}, logo: {1}", Branding.Instance.DefaultFormIcon != null, Branding.Instance.DefaultLogoImage != null);
                Console.WriteLine("ConvertFirmwareVersion: {0}", Branding.Instance.ConvertFirmwareVersion(firmware));
                Console.WriteLine("ConvertFirmwareVersionDigital: {0}", Branding.Instance.ConvertFirmwareVersionDigital(firmware));
            }

            // The resource listing does not depend on the brand, so it is printed once.
            Console.WriteLine("== ListResources ==");
            Branding.Instance.ListResources();
        }
    }
}
