/*
 * Record describing a field for migration, with value equality across name, id, type and handle
 * type. The empty constructor allows object-initializer creation.
 */
using TALDAREN.Unit.DataConfig.Models.Enums;

namespace TALDAREN.Unit.DataConfig.Models;

public record MigratorFieldInfo
{
    public MigratorFieldInfo() { }

    public MigratorFieldInfo(string id, string name, FieldType type, HandleType handleType)
    {
        Name = name;
        Id = id;
        Type = type;
        HandleType = handleType;
    }

    public string Name { get; set; }
    public string Id { get; set; }
    public FieldType Type { get; set; }
    public HandleType HandleType { get; set; }
}
