/*
 * Stand-in for Windows' user32.dll window menu calls (GetSystemMenu, GetMenuItemID,
 * EnableMenuItem, TrackPopupMenu, PostMessage), so that MainForm's right-click runs
 * under Mono. No menu is shown: the menu is always dismissed.
 */
#include <stdint.h>

static int system_menu;

/* Any non-zero handle stands for the window menu. */
void *GetSystemMenu(void *hwnd, int revert)
{
	return &system_menu;
}

/* The standard window-menu command ids by position; 0xFFFFFFFF where there is none. */
uint32_t GetMenuItemID(void *menu, int pos)
{
	static const uint32_t ids[] = { 0xF120, 0xF010, 0xF000, 0xF020, 0xF030, 0xFFFFFFFF, 0xF060 };

	if (pos < 0 || pos >= (int)(sizeof(ids) / sizeof(ids[0])))
		return 0xFFFFFFFF;
	return ids[pos];
}

uint32_t EnableMenuItem(void *menu, uint32_t id, uint32_t enable)
{
	return 0;
}

/* 0: the menu was dismissed and no command chosen. */
int TrackPopupMenu(void *menu, uint32_t flags, int x, int y, int reserved, void *hwnd, void *rect)
{
	return 0;
}

int PostMessage(void *hwnd, int32_t msg, void *wparam, void *lparam)
{
	return 1;
}
