#!/usr/bin/env python3
# Stand-in for the CDN's resource bundles of client 1.0.17 (googleplay/resources/v1.0.17/): writes
# each bundle below as the Unity stand-in reads one (a zip of named entries) and the patch list
# beside them (name,version,crc; crc 0 = not checked). A prefab entry's text names the scripts on
# its root (or on the child at the path before one), one a line; other entries (fonts, textures,
# clips) are blank assets. The names are the ones the client asks for (DataLoadManager,
# UI_BundleDataManager ...). Run it from anywhere.
import json, os, zipfile

HERE = os.path.dirname(os.path.abspath(__file__))
OUT = os.path.join(HERE, 'googleplay', 'resources', 'v1.0.17')
VERSION = 5

def prefab(*scripts):
    return '# a prefab; the scripts on its root:\n' + ''.join(s + '\n' for s in scripts)

BLANK = ''

# A model's AnimationData (its serialized rows): for each attack animation its reach, its angle and the
# moment of its blow (a fraction of the clip), as the animators set them in the editor.
def anim_data(*attacks):
    rows = ','.join('{"AnimName":"%s","AttackRange":%g,"AttackAngle":%g,"HitMark_1":%g}' % a for a in attacks)
    return 'AnimationData {"CombatData":[%s]}' % rows
def hero_anims(pre, skills, reach, angle):
    return anim_data(*[('%s_combo_%d' % (pre, n), reach, angle, 0.3) for n in range(1, 5)]
                     + [(a, reach, angle, 0.5) for a in skills])
# A body whose feet are at its origin (2 high).
STANDING = 'CharacterController {"center":{"x":0,"y":1,"z":0}}'
# A monster's prefix for its animation names (MonsterAI.MonsterAniPrefix) and its basic attacks (two).
def mob_model(prefix, reach, angle, *skills):
    return prefab('MonsterAI {"MonsterAniPrefix":"%s"}' % prefix, 'Animation', 'NavMeshAgent', STANDING,
                  anim_data(*[('%s_basic_attack_1_%d' % (prefix, n), reach, angle, 0.4) for n in (1, 2)]
                            + [(a, reach, angle, 0.5) for a in skills]))
# A package shop panel (UI_PackageShop) with one package slot: its buy button, whose click is
# Click_Btn_Buy(PackageShopID, PackID_1), with the price, the price's currency icon and the cash
# symbol, and the sold-out mark that shows instead of the button.
def package_panel():
    shop = '@:UI_PackageShop'
    click = {'mTarget': shop, 'mMethodName': 'Click_Btn_Buy',
             'mParameters': [{'mObj': shop, 'mField': 'PackageShopID'}, {'mObj': shop, 'mField': 'PackID_1'}]}
    return prefab('UI_PackageShop ' + json.dumps({'go_On': ['@Buy_1'], 'go_Off': ['@SoldOut_1'], 'MoneyValues': ['@Buy_1/Price'],
                                                  'CashSimbols': ['@Buy_1/CashSymbol'], 'sprite_PriceType': ['@Buy_1/PriceType']}),
                  'Buy_1/UIButton ' + json.dumps({'onClick': [click]}), 'Buy_1/Price/UILabel', 'Buy_1/CashSymbol/UILabel',
                  'Buy_1/PriceType/UISprite', 'SoldOut_1/UISprite {"mSpriteName": "Package_SoldOut"}')

BUNDLES = {
    'fonts': {'Kankin': BLANK},
    # Item icon atlases by main type (UI_BundleDataManager.GetItemIconAtlas).
    'uiatlas': {n: prefab('UIAtlas') for n in ('ETCItem', 'WeaponItem', 'ArmorItem', 'CostumeItem', 'AccessoryItem')},
    # Loading images (StageLoadImage table), hero portraits (MainPortrait table), metaforce frames.
    # Combat portraits of the heroes and the bosses (Monster table Icon).
    'uitexture': {n: BLANK for n in ['Loading_Main', 'Loading_01', 'Loading_02', 'Portrait_Starfell', 'Portrait_Elly',
                                     'Portrait_Gordon'] + ['MetaFrame_%d' % i for i in range(6)]
                  + ['UI_BossImage_Combat_' + n for n in ('Char_str', 'Char_gig', 'Char_dug', 'Goblin', 'GoblinArcher',
                                                           'GoblinChief', 'StoneGolem')]
                  # The pictures of the new hero's popup (UI_Window_CharOpenPopup).
                  + ['UI_CutScene_Character_cutimg_' + n for n in ('str_0', 'dug_0', 'gig_0')]
                  # The world map's story chapter pictures (UI_Window_StageSelect).
                  + ['UI_WorldmapChapterImg_Scenario_Chapter_%d' % c for c in (11, 12)]},
    # Monster models (Monster table Model; bundle "monster" + the first two digits) and props (EnvObject).
    'monster10': {'101_Goblin': mob_model('goblin', 2.5, 90), '101_GoblinArcher': mob_model('goblinarcher', 8, 30),
                  '102_StoneGolem': mob_model('stonegolem', 3, 120), '103_GoblinChief': mob_model('goblinchief', 3, 120, 'goblinchief_skill_1')},
    'envobject': {'Barrel01': prefab()},
    # The story chapters' boss models on the world map (UI_WindowStageChapter: "<chapter, 2 digits>_Boss").
    'uimodel': {'%02d_Boss' % c: prefab() for c in (11, 12)},
    'lobbycreatecharsceneroot': {'LobbyCreateCharSceneRoot': prefab('LobbyCreateCharacter')},
    # The heroes' models (PlayerUnit: a bundle per model, named like it in lower case).
    # The blows: the combos (<pre>_combo_<n>), the skills and the executions of the PlayerHit table.
    'striker': {'Striker': prefab('Player', 'Animation', STANDING, hero_anims('str', [
        'str_skill_rush_1', 'str_skill_rush_2', 'str_skill_threehit_1', 'str_skill_threehit_2', 'str_skill_threehit_3',
        'str_skill_shield', 'str_skill_execution_1', 'str_skill_execution_2'], 2.5, 120))},
    'dualgunner': {'DualGunner': prefab('Player', 'Animation', STANDING, hero_anims('dug', [
        'dug_skill_blackrain', 'dug_skill_multishot', 'dug_skill_confuse', 'dug_skill_execution'], 8, 60))},
    'heavysword': {'HeavySword': prefab('Player', 'Animation', STANDING, hero_anims('gig', [
        'gig_skill_cyclone', 'gig_skill_stuncry', 'gig_skill_steampack', 'gig_skill_execution'], 2.5, 120))},
    # The heroes' equipment models named by the Item table (body and weapon).
    'strikeritem': {n: prefab() for n in ('Str_B_000', 'Str_W_000')},
    'dualgunneritem': {n: prefab() for n in ('Dug_B_011_Black', 'Dug_W_011_Black')},
    'heavysworditem': {n: prefab() for n in ('Hvs_B_011_Black', 'Hvs_W_011_Black')},
    # Voices: the heroes' lobby lines and the first-run tutorial's lines.
    'voice_english_country': {n: BLANK for n in ['STR_Voice_Robby01', 'DUG_Voice_Robby01', 'HVS_Voice_Robby01']
                              + ['TUTORIAL_%d' % i for i in (0, 1, 2, 3, 4, 5, 6, 27, 62)]},
    # The package shop's panels named by the PackageShop table.
    'packagewindow': {n: package_panel() for n in ('PackageWnd_MonthGem', 'PackageWnd_Starter', 'PackageWnd_GemTest')},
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
