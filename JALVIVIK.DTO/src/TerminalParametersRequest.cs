/*
 * Sends one terminal parameter as an int type code and a string value.
 */
namespace JALVIVIK.DTO
{
    public class TerminalParametersRequest
    {
        public string TerminalSerialSN { get; set; }
        public int ParametersType { get; set; }
        public string ParametersValues { get; set; }
    }
}
