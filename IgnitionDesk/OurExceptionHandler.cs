namespace IgnitionDesk {
    using System;
    using System.Text;


    public class OurExceptionHandler {
        /// <summary>
        /// Displays an error message and the exception information. This method calls the
        /// main DisplayMessage method with a string.Empty username.
        /// </summary>
        /// <param name="ex">Exception object</param>
        /// <returns>String message</returns>
        public static string DisplayMessage(Exception ex)
            {
            // Passes an empty user name to the two-argument overload.
            return DisplayMessage(ex,"");
            }

        /// <summary>
        /// Displays an error message and the exception information. This method has an
        /// optional userName parameter so it can be called when the username is unknown.
        /// </summary>
        /// <param name="ex">Exception object</param>
        /// <param name="userName">String userName eg myDomain\username</param>
        /// <returns>String message</returns>

        public static string DisplayMessage(Exception ex, string userName)
            {
            StringBuilder strResponse = new StringBuilder();

            // Two newlines, so a blank line follows each field.
            string fieldEnd = "\n\n";

            strResponse.Append("Exception Information:" + fieldEnd);
            strResponse.Append("Message: " + ex.Message + fieldEnd);
            strResponse.Append("Source: " + ex.Source + fieldEnd);
            // StackTrace and Source can be null, for example on an exception that was never
            // thrown. Concatenation then leaves just the label.
            strResponse.Append("Stack Trace: " + ex.StackTrace + fieldEnd);

            return strResponse.ToString();
            }
        }
    }
