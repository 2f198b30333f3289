/*
 * Returns one visitor registration flattened onto the response: visitor details, companions,
 * carried items, reason, visit and approval times as strings, an ApprovalStatus int and an
 * AuthoQRCode string.
 */
namespace JALVIVIK.DTO
{
    public class VisitInfoResponse : ResponseBase
    {
        public string ID { get; set; }
        public string VisitorOrderNo { get; set; }
        public string MemberID { get; set; }
        public string VisitorCompany { get; set; }
        public string VisitorName { get; set; }
        public int VisitorSex { get; set; }
        public string VisitorPhone { get; set; }
        public string VisitorEmail { get; set; }
        public string LicenseNo { get; set; }
        public int AccompanyingCount { get; set; }
        public string CarryItems { get; set; }
        public string VisitReason { get; set; }
        /// <summary>
        /// The three times are strings, so sorting or comparing them needs parsing first.
        /// </summary>
        public string VisitTime { get; set; }
        public string ApprovalTime { get; set; }
        public string VisitEndTime { get; set; }
        public int ApprovalStatus { get; set; }
        public string AuthoQRCode { get; set; }
    }
}
