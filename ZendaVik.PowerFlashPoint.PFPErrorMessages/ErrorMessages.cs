using System;

/// <summary>
/// ErrorMessages contains mapping between error codes and error strings.
/// </summary>
namespace ZendaVik.PowerFlashPoint.PFPErrorMessages
{
  public class ErrorMessages
  {
    private static int errorCode = 1;
    private static string errorString;
    private static string errorModuleName;

    /// <summary>
    /// Function to return the error code.
    /// </summary>
    /// <returns>errorCode value</returns>
    public static int GetErrorCode()
    {
      return errorCode;
    }

    /// <summary>
    /// Function to return the error message string.
    /// </summary>
    /// <returns>errorString value</returns>
    public static string GetErrorString()
    {
      return errorString;
    }

    /// <summary>
    /// Function to return the module name in which error was generated.
    /// </summary>
    /// <returns>errorModuleName value</returns>
    public static string GetErrorModuleName()
    {
      return errorModuleName;
    }

    /// <summary>
    /// Set error module name
    /// </summary>
    /// <param name="moduleName"></param>
    public static void SetErrorModuleName(string moduleName)
    {
      errorModuleName = moduleName;
    }

    /// <summary>
    /// Function to set the error message string when
    /// the PowerPoint application is not available.
    /// </summary>
    public static void PowerPointIsNotOpened(string functionName)
    {
      errorCode = -106;
      errorString = errorModuleName + " : " + functionName + ":  " +
                    "PowerPoint application not available." + DateTime.Now;
    }

    /// <summary>
    /// Function to set the error message string when
    /// the slide object is not available.
    /// </summary>
    public static void SlideObjectIsNotAvailable(string functionName)
    {
      errorCode = -109;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "Slide object not available." + DateTime.Now;
    }

    /// <summary>
    /// Function to set the error message string when
    /// the shape object is not available.
    /// </summary>
    public static void ShapeObjectIsNotAvailable(string functionName)
    {
      errorCode = -110;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "Shape object not available." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message string when
    /// writing to the local disc fails
    /// </summary>
    public static void DiscWriteError(string functionName)
    {
      errorCode = -115;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "Disc write error." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message string when
    /// no slide is selected for the operation
    /// </summary>
    public static void SlidesNotSelected(string functionName)
    {
      errorCode = -106;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "No slides selected." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// no shapes are selected for the operation.
    /// </summary>
    public static void ShapesNotSelected(string functionName)
    {
      errorCode = -113;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "No shapes selected." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// we need to get the shape id of the shape from
    /// multiple selection.
    /// </summary>
    public static void ShapeIDFromMultipleSelection(string functionName)
    {
      errorCode = -114;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "Shape ID from multiple selection not possible." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// slide index is not within valid range.
    /// </summary>
    public static void SlideIndexNotWithinValidRange(string functionName)
    {
      errorCode = -105;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "Slide index not within valid range." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// shape index is incorrect.
    /// </summary>
    public static void ShapeIndexInvalid(string functionName)
    {
      errorCode = -104;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "Invalid shape index." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// a paragraph property cannot be accessed.
    /// </summary>
    public static void ParagraphPropertyAccessViolation(string functionName)
    {
      errorCode = -112;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "Paragraph property access violation." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// sequence object is not available.
    /// </summary>
    public static void SequenceObjectNotAvailable(string functionName)
    {
      errorCode = -111;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "Sequence object not available." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// index passed to the function is incorrect.
    /// </summary>
    public static void IndexValueIncorrect(string functionName)
    {
      errorCode = -116;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "Incorrect index value passed to the function." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// no text is attached to the shape.
    /// </summary>
    public static void TextIsNotAttachedToTheShape(string functionName)
    {
      errorCode = -117;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "No Text is attached to the Shape." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// text on the shape doesnt exist.
    /// </summary>
    public static void TextRangeNotAvailable(string functionName)
    {
      errorCode = -118;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "Text range object does not exist." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// publishing a presentation fails.
    /// </summary>
    public static void PublishPresentationFailed(string functionName)
    {
      errorCode = -119;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "Presentation publish error." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// opening the registry hive fails.
    /// </summary>
    public static void RegistryHiveOpenFailed(string functionName)
    {
      errorCode = -120;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "Failed to open the registry hive." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// Invalid argument value is passed to the
    /// function.
    /// </summary>
    public static void WrongValueForFunctionArgument(string functionName)
    {
      errorCode = -121;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "Wrong value for function argument." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// Invalid regex filter is passed to the 
    /// Regex constructor.
    /// </summary>
    /// <param name="functionName"></param>
    public static void InvalidRegexFileterString(string functionName)
    {
      errorCode = -122;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "Filter passed in for Regex constructor is invalid." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// object is already created.
    /// </summary>
    /// <param name="functionName"></param>
    public static void ObjectIsAlreadyCreated(string functionName)
    {
      errorCode = -123;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "Object is already created." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// a property of the object is not set.
    /// </summary>
    /// <param name="functionName"></param>
    public static void PropertyValueIsNotSet(string functionName)
    {
      errorCode = -124;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "OProperty value is not set." + DateTime.Now;
    }

    /// <summary>
    /// Function to return error message when
    /// there is no text in a shape matches a given
    /// regular expression. This function can be used 
    /// when an operation is to be performed on a regular
    /// expression on a text string.
    /// </summary>
    /// <param name="functionName"></param>
    public static void NoMatchFoundForTheRegularExpression(string functionName)
    {
      errorCode = -125;
      errorString = errorModuleName + errorCode + " - " + functionName + ": " +
                    "No match found for the given regular expression." + DateTime.Now;
    }
  }
}
