/* Stand-in for the user32.dll and gdi32.dll calls that QRApp makes, for Mono on Linux, where
 * src/App.config maps both names to this library. PostMessage does the real work through X;
 * the window styles are only kept, and the menu and region calls succeed without changing the
 * window. */
#include <X11/Xlib.h>

#define MAX_STYLES 64

static struct { void *hwnd; int index; unsigned int value; } styles[MAX_STYLES];
static int style_count;
static Display *display;

unsigned int GetWindowLong(void *hwnd, int index)
{
	for (int i = 0; i < style_count; i++)
		if (styles[i].hwnd == hwnd && styles[i].index == index)
			return styles[i].value;
	return 0;
}

int SetWindowLong(void *hwnd, int index, unsigned int value)
{
	int i = 0;
	while (i < style_count && !(styles[i].hwnd == hwnd && styles[i].index == index))
		i++;
	if (i == MAX_STYLES)
		return 0;
	unsigned int old = i < style_count ? styles[i].value : 0;
	if (i == style_count)
		style_count++;
	styles[i].hwnd = hwnd;
	styles[i].index = index;
	styles[i].value = value;
	return (int)old;
}

void *GetSystemMenu(void *hwnd, int revert)
{
	return hwnd;
}

int RemoveMenu(void *menu, unsigned int position, unsigned int flags)
{
	return 1;
}

void *CreateRoundRectRgn(int left, int top, int right, int bottom, int width, int height)
{
	return (void *)1;
}

int SetWindowRgn(void *hwnd, void *region, int redraw)
{
	return 1;
}

/* Under Mono the window handle is its X window: Mono's WinForms turns this client message into
 * the posted message. */
int PostMessage(void *hwnd, unsigned int msg, void *wparam, void *lparam)
{
	if (display == NULL)
		display = XOpenDisplay(NULL);
	if (display == NULL)
		return 0;
	XEvent event = {0};
	event.xclient.type = ClientMessage;
	event.xclient.window = (Window)hwnd;
	event.xclient.message_type = XInternAtom(display, "_SWF_PostMessageAtom", False);
	event.xclient.format = 32;
	event.xclient.data.l[0] = (long)hwnd;
	event.xclient.data.l[1] = msg;
	event.xclient.data.l[2] = (long)wparam;
	event.xclient.data.l[3] = (long)lparam;
	int sent = XSendEvent(display, (Window)hwnd, False, 0, &event);
	XFlush(display);
	return sent != 0;
}
