/// <summary>
/// Three result states; the default value 0 is INIT, not success or failure.
/// </summary>
public enum ResultType
{
	RESULT_TYPE_INIT = 0,
	RESULT_TYPE_SUCCESS = 1,
	RESULT_TYPE_FAILURE = 2,
}
