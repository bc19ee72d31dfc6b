using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    // Defines a native (non-Unity) client as a Custom Native Ad.
    public interface ICustomNativeTemplateClient
    {

        string GetTemplateId();

        /// <summary>
        /// Images come back as raw bytes, not textures; the caller decodes them.
        /// </summary>
        byte[] GetImageByteArray(string key);

        List<string> GetAvailableAssetNames();

        string GetText(string key);
        
        void PerformClick(string assetName);
        
        void RecordImpression();
    }
}
