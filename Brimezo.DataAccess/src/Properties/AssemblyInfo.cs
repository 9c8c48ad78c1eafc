using System.Data.Objects.DataClasses;

// The entity classes carry EdmEntityType attributes; Entity Framework loads them only from an assembly marked
// with EdmSchema.
[assembly: EdmSchema()]
