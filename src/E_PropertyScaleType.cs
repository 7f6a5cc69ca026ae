/// <summary>
/// The kinds of values the property scale table scales for showing.
/// </summary>
public enum E_PropertyScaleType
{
	PET = 0,		// a pet's own stats
	PET_ADDON = 1,	// the bonus a pet gives its owner
	MAYA = 2,		// a Maya hole's attribute
}
