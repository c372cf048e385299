/// <summary>
/// The south half of sheet 3W (Map2W's sheet 3WS): the same grid and geometry as the north half, placed by its own id,
/// offsets and pixel rows, which Map2W sets. Its terrain is the same placeholder.
/// </summary>
public class W3SouthHexMap : W3NorthHexMap
{
}
