/* Stand-in for the two window calls of Windows' user32 that the panels make to drag a borderless
 * form. Built as libuser32.so beside each panel where the OS is not Windows; it moves no window. */

int ReleaseCapture(void)
{
	return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
	return 0;
}
