namespace JALVIVIK.DTO {
    /// <summary>
    /// 食堂柜机表实体类
    /// </summary>
    public class DiningCabinetModel {
       
        /// <summary>
        /// 食堂柜机ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 柜机ID
        /// </summary>
        public string DiningCabinetID { get; set; }
        /// <summary>
        /// 简介
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 柜机编号
        /// </summary>
        public string DiningCabinetNo { get; set; }
        /// <summary>
        /// 柜机名称
        /// </summary>
        public string DiningCabinetName { get; set; }
        /// <summary>
        /// 柜机地点
        /// </summary>
        public string DiningCabinetAddr { get; set; }
    }
}
