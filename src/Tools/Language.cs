/*
 * Lazily created single holder of the Strings resource manager and of the UI culture current at
 * creation, exposed read-only as RM and Culture.
 */
using System.Globalization;
using System.Resources;
using Norvavan.Con2;

namespace Norvavan.Tools
{
    internal class Language
    {
        private ResourceManager resourceManager;
        private CultureInfo culture;
        private static Language instance;
        public ResourceManager RM
        {
            get
            {
                return resourceManager;
            }
        }
        public CultureInfo Culture
        {
            get
            {
                return culture;
            }
        }

        /// <summary>
        /// The first call builds the instance and later calls return that same object, so its
        /// Culture stays as it was captured then.
        /// </summary>
        public static Language GetInstance()
        {
            if (instance == null)
            {
                instance = new Language();
            }
            return instance;
        }
        private Language()

        {
            resourceManager = Strings.ResourceManager;
            culture = CultureInfo.CurrentUICulture;
        }


        public void SetLanguage(int language)
        {
        }
    }
}
