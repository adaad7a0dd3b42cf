/// <summary>
/// Opaque native object that the serializer and utility calls take by pointer.
/// </summary>
internal struct __Internal
{
}
