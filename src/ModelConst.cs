/// <summary>
/// Shared column-name constants; TimeStampName seeds both table types' ExtendedHeaders.
/// </summary>
public static class ModelConst
{
    public const string TimeStampName = "记录时间";
    public const string IdName = "_id";
}
