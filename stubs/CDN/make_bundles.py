#!/usr/bin/env python3
# Stand-in for the CDN's resource bundles of client 1.0.17 (googleplay/resources/v1.0.17/): writes
# each bundle below as the Unity stand-in reads one (a zip of named entries) and the patch list
# beside them (name,version,crc; crc 0 = not checked). A prefab entry's text names the scripts on
# its root, one a line; other entries (fonts, textures, clips) are blank assets. The names are the
# ones the client asks for (DataLoadManager, UI_BundleDataManager ...). Run it from anywhere.
import os, zipfile

HERE = os.path.dirname(os.path.abspath(__file__))
OUT = os.path.join(HERE, 'googleplay', 'resources', 'v1.0.17')
VERSION = 3

def prefab(*scripts):
    return '# a prefab; the scripts on its root:\n' + ''.join(s + '\n' for s in scripts)

BLANK = ''
BUNDLES = {
    'fonts': {'Kankin': BLANK},
    # Item icon atlases by main type (UI_BundleDataManager.GetItemIconAtlas).
    'uiatlas': {n: prefab('UIAtlas') for n in ('ETCItem', 'WeaponItem', 'ArmorItem', 'CostumeItem', 'AccessoryItem')},
    # Loading images (StageLoadImage table), hero portraits (MainPortrait table), metaforce frames.
    # Combat portraits of the heroes and the bosses (Monster table Icon).
    'uitexture': {n: BLANK for n in ['Loading_Main', 'Loading_01', 'Loading_02', 'Portrait_Starfell', 'Portrait_Elly',
                                     'Portrait_Gordon'] + ['MetaFrame_%d' % i for i in range(6)]
                  + ['UI_BossImage_Combat_' + n for n in ('Char_str', 'Char_gig', 'Char_dug', 'Goblin', 'GoblinArcher',
                                                           'GoblinChief', 'StoneGolem')]},
    # Monster models (Monster table Model; bundle "monster" + the first two digits) and props (EnvObject).
    'monster10': {n: prefab('MonsterAI', 'Animation', 'NavMeshAgent', 'CharacterController') for n in ('101_Goblin', '101_GoblinArcher', '102_StoneGolem', '103_GoblinChief')},
    'envobject': {'Barrel01': prefab()},
    'lobbycreatecharsceneroot': {'LobbyCreateCharSceneRoot': prefab('LobbyCreateCharacter')},
    # The heroes' models (PlayerUnit: a bundle per model, named like it in lower case).
    'striker': {'Striker': prefab('Player', 'Animation', 'CharacterController')},
    'dualgunner': {'DualGunner': prefab('Player', 'Animation', 'CharacterController')},
    'heavysword': {'HeavySword': prefab('Player', 'Animation', 'CharacterController')},
    # The heroes' equipment models named by the Item table (body and weapon).
    'strikeritem': {n: prefab() for n in ('Str_B_000', 'Str_W_000')},
    'dualgunneritem': {n: prefab() for n in ('Dug_B_011_Black', 'Dug_W_011_Black')},
    'heavysworditem': {n: prefab() for n in ('Hvs_B_011_Black', 'Hvs_W_011_Black')},
    # Voices: the heroes' lobby lines and the first-run tutorial's lines.
    'voice_english_country': {n: BLANK for n in ['STR_Voice_Robby01', 'DUG_Voice_Robby01', 'HVS_Voice_Robby01']
                              + ['TUTORIAL_%d' % i for i in (0, 1, 2, 3, 4, 5, 6, 27, 62)]},
    # The package shop's panels named by the PackageShop table.
    'packagewindow': {n: prefab('UI_PackageShop') for n in ('PackageWnd_MonthGem', 'PackageWnd_Starter', 'PackageWnd_GemTest')},
}

def write_zip(path, entries):
    with zipfile.ZipFile(path, 'w', zipfile.ZIP_DEFLATED) as z:
        for name in sorted(entries):
            info = zipfile.ZipInfo(name, date_time=(2016, 1, 1, 0, 0, 0))
            info.compress_type = zipfile.ZIP_DEFLATED
            z.writestr(info, entries[name].encode('utf-8'))

os.makedirs(OUT, exist_ok=True)
for name, entries in BUNDLES.items():
    write_zip(os.path.join(OUT, name + '.unity3d'), entries)
with open(os.path.join(OUT, 'patchlist.txt'), 'w', newline='\n') as f:
    f.write('# Stand-in for the CDN\'s resource patch list of client 1.0.17 (read by PatchVersionFile):\n'
            '# name,version,crc per line (crc 0: not checked); written by stubs/CDN/make_bundles.py.\n')
    for name in sorted(BUNDLES):
        f.write('%s.unity3d,%d,0\n' % (name, VERSION))
