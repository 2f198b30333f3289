/*
 * Returns news items as NewsReleaseModel rows. Each row has a release flag and a start and end
 * window as DateTime values, which hold DateTime.MinValue when unset.
 */
using System;

namespace JALVIVIK.DTO
{
    public class NewsReleaseResponse : ResponseBase
    {
        public NewsReleaseModel[] Models { get; set; }
    }
    public class NewsReleaseModel
    {
        public int NewsType { get; set; }
        public string NewsTitle { get; set; }
        public string NewsContent { get; set; }
        public string NewsPicPath { get; set; }
        public DateTime ReleaseTime { get; set; }
        public int IsRelease { get; set; }
        public DateTime ReleaseStartTime { get; set; }
        public DateTime ReleaseEndTime { get; set; }
    }
}
