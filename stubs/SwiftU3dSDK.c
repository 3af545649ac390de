/* Plain stand-in for the native iOS SDK that the player links in statically: nothing is shown,
   charged or sent. Each function prints its name and arguments on one line and keeps that line as
   the last call. The build compiles it into lib__Internal.so, where .NET on Linux resolves
   [DllImport("__Internal")]. */
#include <stdarg.h>
#include <stdio.h>

static char last[1024];

static void record(const char *format, ...) {
    va_list args;
    va_start(args, format);
    vsnprintf(last, sizeof last, format, args);
    va_end(args);
    printf("%s\n", last);
    fflush(stdout);
}

const char *_SwiftU3dSDK_lastCall(void) { return last; }

void _SwiftU3dSDK_initSdk(void) { record("initSdk"); }

void _SwiftU3dSDK_ShowAd(int position) { record("ShowAd %d", position); }

void _SwiftU3dSDK_newShowAd(int position, int level) { record("newShowAd %d %d", position, level); }

void _SwiftU3dSDK_newDoCharge(const char *productId, int position, int level) {
    record("newDoCharge %s %d %d", productId, position, level);
}

void _SwiftU3dSDK_doCharge(const char *productId) { record("doCharge %s", productId); }

void _SwiftU3dSDK_doRestore(void) { record("doRestore"); }

/* Nothing is bought here, so the game stays locked. */
int _SwiftU3dSDK_gameLock(void) {
    record("gameLock");
    return 1;
}

void _SwiftU3dSDK_gotoGameLevels(const char *carId, int point, int n2o, int level) {
    record("gotoGameLevels %s %d %d %d", carId, point, n2o, level);
}

void _SwiftU3dSDK_getGoods(const char *name, int amount, int position, int level) {
    record("getGoods %s %d %d %d", name, amount, position, level);
}

void _SwiftU3dSDK_consumeGoods(const char *name, int amount, int position, int level) {
    record("consumeGoods %s %d %d %d", name, amount, position, level);
}

void _SwiftU3dSDK_buttonClick(const char *name, int position) { record("buttonClick %s %d", name, position); }

void _SwiftU3dSDK_userCar(const char *carInfo, int userLevel) { record("userCar %s %d", carInfo, userLevel); }

void _SwiftU3dSDK_pageToPage(const char *sourcePage, const char *targetPage, const char *stayTime) {
    record("pageToPage %s %s %s", sourcePage, targetPage, stayTime);
}

void _SwiftU3dSDK_pageClick(const char *pageName) { record("pageClick %s", pageName); }

void _SwiftU3dSDK_btnClick(const char *name, const char *pageName) { record("btnClick %s %s", name, pageName); }

void _SwiftU3dSDK_userControl(int level, const char *gravite_percent, const char *gesture_percent) {
    record("userControl %d %s %s", level, gravite_percent, gesture_percent);
}
