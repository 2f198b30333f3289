/*
 * Carries a dish list with a DownType code. Each DisheslistModel row holds a name, a Base64 image
 * string, two prices and three reserved strings.
 */
namespace JALVIVIK.DTO.Request
{
    public class DownDishesRequest
    {
        public string SN { get; set; }
        public int DownType { get; set; }
        public DisheslistModel[] Disheslist { get; set; }
    }
    public class DisheslistModel
    {
        public long No { get; set; }
        public string Name { get; set; }
        public string ImageBase64 { get; set; }
        /// <summary>
        /// Prices are long integers, so a fractional value cannot be carried.
        /// </summary>
        public long CostPrice { get; set; }
        public long DiscountPrice { get; set; }
        public string ReservedFieldsFri { get; set; }
        public string ReservedFieldsSec { get; set; }
        public string ReservedFieldsThri { get; set; }
    }
}
