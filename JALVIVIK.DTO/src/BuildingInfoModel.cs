namespace JALVIVIK.DTO {
	/// <summary>
	/// 楼宇实体类
	/// </summary>
	public class BuildingInfoModel {
       
        /// <summary>
        /// 楼宇ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string BuildNo { get; set; }
        /// <summary>
        /// 楼宇名称
        /// </summary>
        public string Addr { get; set; }
    }
}
