/*
 * Holds error and warning results, each pairing an integer code with a message, with no checks on
 * either value.
 */
namespace JALVIVIK.DTO {
    public class Error {
        /// <summary>
        /// Leaves ErrorCode at 0 and ErrorMessage null until the properties are set.
        /// </summary>
        public Error() { }
        public Error(int errorCode, string errorMessage) {
            this.ErrorCode = errorCode;
            this.ErrorMessage = errorMessage;
        }

        public int ErrorCode { get; set; }
        
        public string ErrorMessage { get; set; }

    }

    public class Warning {       

        public int WarningCode { get; set; }

        public string WarningMessage { get; set; }

    }

}
