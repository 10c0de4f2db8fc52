using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Rendario.Stitching.Types;

/// <summary>
/// The grid of image tiles that every service operation works on.
/// </summary>
[DataContract]
public class TileSet
{
    [DataMember]
    public int Columns { get; set; }

    [DataMember]
    public int Rows { get; set; }
}

/// <summary>
/// One tile's registration with one of its neighbours.
/// </summary>
[DataContract]
public class TileRegistration
{
    [DataMember]
    public int Column { get; set; }

    [DataMember]
    public int Row { get; set; }

    [DataMember]
    public AdjacentPosition Neighbor { get; set; }
}

[CollectionDataContract]
public class TileRegistrationCollection : List<TileRegistration>
{
}

[DataContract]
public enum AdjacentPosition
{
    [EnumMember] Left,
    [EnumMember] Top,
    [EnumMember] Right,
    [EnumMember] Bottom,
}

[DataContract]
public enum StitchedFileFormat
{
    [EnumMember] Tiff,
    [EnumMember] Png,
    [EnumMember] Jpeg,
}

[DataContract]
public class ChannelParameters
{
}

[DataContract]
public class TileSetImageCover
{
}
