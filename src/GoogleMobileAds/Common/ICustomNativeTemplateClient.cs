/*
 * Native template ad client: reads its template ID and key-addressed text or image bytes, lists
 * asset names, and records clicks and impressions.
 */
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface for CustomNativeTemplateAd.
    /// </summary>
    internal interface ICustomNativeTemplateClient
    {
        string GetTemplateId();

        byte[] GetImageByteArray(string key);

        List<string> GetAvailableAssetNames();

        string GetText(string key);

        void PerformClick(string assetName);

        void RecordImpression();
    }
}
