/*
 * Declares media and message kinds plus two field-only structs for article content; every string
 * field stays null until assigned.
 */
using SelveNo.Tools;
namespace ALRITRA.ClassLibrary
{
    /// <summary>
    /// Lowercase member names make ToString() give the word itself, e.g. MediaType.thumb yields
    /// "thumb".
    /// </summary>
    public enum MediaType
    {
        image,
        voice,
        video,
        thumb,
    }
    public enum InitiativeMsgType
    {
        mpnews,
        text,
        voice,
        image,
        mpvideo,
    }
    public struct NewsData
    {
        public string title;
        public string description;
        public string url;
        public string picurl;
    }
    public struct MpnewsData
    {
        public string thumb_media_id;
        public string author;
        public string title;
        public string content_source_url;
        public string content;
        public string digest;
        public string show_cover_pic;
    }
}
