#!/usr/bin/env python3
# Writes the client's game data from the rows below (run it from anywhere; it rewrites every output):
#   GameBytes/<Table>.bytes           the GDS tables GameDB loads (Resources "GameData/GameBytes/<Table>")
#   Bundles/gamebytes.unity3d         the same tables as a bundle (zip of <Table>.bytes)
#   Bundles/monsterspawninfo.unity3d  per-level spawn XML (<SpawnIndex>_<easy|normal|hard>.xml)
#   Bundles/monsterbrain.unity3d      monster brain XML (Brain_<BrainID>.xml)
#   Bundles/playerinfo.unity3d        the heroes' combo lists (Combo<Class>.xml)
#   stubs/CDN/localization/patch_localization.csv   the localization table PatchManager downloads
# Table format (every GDS_*Mgr.LoadDataFromMemory): Int16 5098, Int16 version, Int32 row count, then
# each row's columns in the reader's order, little-endian. Column types below:
#   i Int32   h Int16 (an enum: give the member name)   f Single   b Boolean
#   s String (7-bit length + UTF-8, as BinaryReader.ReadString)   t DateTime (Int64 ticks)
# Enum member names are resolved from the project's own 003 Enum.cs and GDE_Enum.cs.
import csv, io, os, re, struct, zipfile
from datetime import datetime

HERE = os.path.dirname(os.path.abspath(__file__))
SRC = os.path.normpath(os.path.join(HERE, '..', '..', 'src'))
LOC_OUT = os.path.normpath(os.path.join(HERE, '..', '..', '..', 'stubs', 'CDN', 'localization', 'patch_localization.csv'))

# ---------------------------------------------------------------------------------------------
# Enums: member name -> value, read from the project's enum files.
ENUM, AMBIGUOUS = {}, set()
def _load_enums():
    for fn in ('Enum.cs', 'GDE_Enum.cs'):
        text = open(os.path.join(SRC, fn), encoding='utf-8-sig').read()
        for body in re.findall(r'public enum \w+\s*\{([^}]*)\}', text):
            local, nxt = {}, 0
            for item in re.sub(r'//[^\n]*', '', body).split(','):
                name, _, val = (p.strip() for p in item.partition('='))
                if not name:
                    continue
                if val:
                    val = re.sub(r'\(int\)\w+\.', '', val)
                    nxt = int(val) if re.fullmatch(r'-?\d+', val) else local.get(val, ENUM.get(val))
                if nxt is None:
                    continue
                local[name] = nxt
                if ENUM.get(name, nxt) != nxt:
                    AMBIGUOUS.add(name)
                ENUM[name] = nxt
                nxt += 1
_load_enums()

def enum(v):
    if v in AMBIGUOUS:
        raise SystemExit('enum member %s is ambiguous' % v)
    return ENUM[v]

def ticks(*dt):   # DateTime.Ticks of a date and time
    d = datetime(*dt) - datetime(1, 1, 1)
    return (d.days * 86400 + d.seconds) * 10000000

# ---------------------------------------------------------------------------------------------
TABLES = []   # (name, [(column, type)], [row dict])
def table(name, layout, rows):
    cols = [tuple(c.split(':')) for c in layout.split()]
    names = {c for c, _ in cols}
    for r in rows:
        bad = set(r) - names
        if bad:
            raise SystemExit('%s: unknown columns %s' % (name, sorted(bad)))
    TABLES.append((name, cols, rows))

def pack_table(cols, rows):
    out = bytearray(struct.pack('<hhi', 5098, 1, len(rows)))
    for r in rows:
        for c, t in cols:
            v = r.get(c)
            if t == 'i':
                out += struct.pack('<i', v or 0)
            elif t == 'h':
                out += struct.pack('<h', enum(v) if isinstance(v, str) else (v or 0))
            elif t == 'f':
                out += struct.pack('<f', v or 0.0)
            elif t == 'b':
                out += struct.pack('<?', bool(v))
            elif t == 't':
                out += struct.pack('<q', v or 0)
            elif t == 's':
                b = (v or '').encode('utf-8')
                n = len(b)
                while n >= 0x80:
                    out.append((n & 0x7F) | 0x80)
                    n >>= 7
                out.append(n)
                out += b
    return bytes(out)

CLASSES = [(1, 'Str', 'STR', 'GDE_Class_Striker'), (2, 'Dug', 'DUG', 'GDE_Class_Shooter'), (3, 'Gig', 'GIG', 'GDE_Class_Giantic')]
LOC = {}      # localization rows: key -> English text (filled by the tables below and the list at the end)

# ---------------------------------------------------------------------------------------------
# Constants (GameDB.FindConstance keys; every literal key in the client)
CONST = [
    ('ChallengeBatteryCost', 1), ('DuelMatchCount', 3), ('DuelStartTime', 3),
    ('BatteryMaxCount', 30), ('BatteryTime', 5), ('BatteryLimit', 999),
    ('ContentsDailyResetTime', 5), ('StartPlayerGold', 1000), ('StartPlayerGem', 100), ('StartPlayerTicket', 5),
    ('CurrentLastAct', 1), ('CharacterGet2', 101), ('CharacterGet3', 102),
    ('TimeAttackLimitSec', 600), ('TrainTicketMax', 5), ('TrainTicketResetNum', 3), ('TrainTicketCost', 1),
    ('TrainTicketResetGem', 50), ('RollingUseStamina', 20), ('RollingCoolTime', 1), ('RivivalInvincibleTime', 3),
    ('RevivalGem', 10), ('RevivalGem1', 20), ('RevivalGem2', 30), ('RevivalGem3', 50), ('RewardSelectGem', 10),
    ('DuelDailyEnterMaxCount', 5), ('TimeAttackDailyEnterMaxCount', 5), ('SoloRaidDailyEnterMaxCount', 5),
    ('DuelEnterMaxCountResetGem', 30), ('TimeAttackEnterMaxCountResetGem', 30), ('SoloRaidEnterMaxCountResetGem', 30),
    ('ChallengeShopResetCost', 20), ('ComboPointMax', 100),
    ('ComboMessageCount1', 10), ('ComboMessageCount2', 20), ('ComboMessageCount3', 30), ('ComboMessageCount4', 50),
    ('AutoSpeed', 200), ('GiftFriendPoint', 10), ('MaxFriendPoint', 1000), ('MaxFriendCount', 30),
    ('DailyFriendInviteSend', 10), ('DailyFriendDelete', 5), ('EarlyTutorialStep', 3), ('TutorialFreeGemStep', 3),
    ('LastStepGroup', 1), ('SpecialOfferBaseTime', 0), ('SpecialOfferInterval', 6),
    ('MonthGemPerDay', 30),  # the server stand-in's: cash gems a day while a monthly package runs
    ('InvenItemMaxCount_Normal', 100), ('InvenItemMaxCount_Buffer', 10), ('InvenItemMaxCount_Costume', 30),
    ('FastChattingCheck', 5), ('ChattingBanTime', 30),
    ('MainOptionChangeGemNormal', 10), ('MainOptionChangeGemMagic', 20), ('MainOptionChangeGemRare', 30),
    ('MainOptionChangeGemUnique', 50), ('MainOptionChangeGemLegend', 100),
    ('SubOptionChangeGemMagic', 20), ('SubOptionChangeGemRare', 30), ('SubOptionChangeGemUnique', 50),
    ('SubOptionChangeGemLegend', 100),
]
table('Constance', 'ID:i KeyString:s Val:i', [dict(ID=i + 1, KeyString=k, Val=v) for i, (k, v) in enumerate(CONST)])

# ---------------------------------------------------------------------------------------------
# Players, levels, stats
table('Player', 'ID:i Name:s ClassType:h ActiveSkill_1:i ActiveSkill_2:i ActiveSkill_3:i CharacterGet_2:h CharacterGet_3:h', [
    dict(ID=1, Name='NAME_STARFELL', ClassType='GDE_Class_Striker', ActiveSkill_1=101, ActiveSkill_2=102, ActiveSkill_3=103,
         CharacterGet_2='GDE_Class_Shooter', CharacterGet_3='GDE_Class_Giantic'),
    dict(ID=2, Name='NAME_ELLY', ClassType='GDE_Class_Shooter', ActiveSkill_1=201, ActiveSkill_2=202, ActiveSkill_3=203,
         CharacterGet_2='GDE_Class_Striker', CharacterGet_3='GDE_Class_Giantic'),
    dict(ID=3, Name='NAME_GORDON', ClassType='GDE_Class_Giantic', ActiveSkill_1=301, ActiveSkill_2=302, ActiveSkill_3=303,
         CharacterGet_2='GDE_Class_Striker', CharacterGet_3='GDE_Class_Shooter'),
])
# ReqExp is the total exp at which a level ends (CalculatePlayerLevel); levels 1..60 all present.
table('PlayerLevel', 'Lv:i ReqExp:i', [dict(Lv=lv, ReqExp=100 * lv * lv) for lv in range(1, 61)])
table('TeamLevel', 'Lv:i ReqExp:i', [dict(Lv=lv, ReqExp=50 * lv * lv) for lv in range(1, 31)])
STAT_BASE = {1: (40, 20, 500, 100, 5.0), 2: (35, 15, 420, 110, 5.5), 3: (50, 28, 650, 90, 4.5)}
table('PlayerLevelStat', 'ID_Lv:i Base_Attack:i Base_Defence:i Base_MHP:i Base_MST:i Base_CriticalValue:i '
      'Base_CriticalDamage:i MoveSPD:f Execution_Rate:i Interrupt_Rate:i',
      [dict(ID_Lv=c * 1000 + lv, Base_Attack=a + 4 * lv, Base_Defence=d + 2 * lv, Base_MHP=hp + 40 * lv, Base_MST=st + lv,
            Base_CriticalValue=50, Base_CriticalDamage=500, MoveSPD=spd, Execution_Rate=100, Interrupt_Rate=100)
       for c, (a, d, hp, st, spd) in STAT_BASE.items() for lv in range(1, 61)])

# ---------------------------------------------------------------------------------------------
# Active skills (ids 101..303 as PlayerSkillID; animations as SkillActionInfoMgr) and their level effects
SKILLS = {
    101: ('Rush of Sword', ['str_skill_rush_1', 'str_skill_rush_2'], 10.0),
    102: ('Light of Sword', ['str_skill_threehit_1', 'str_skill_threehit_2', 'str_skill_threehit_3'], 12.0),
    103: ('Energy Shield', ['str_skill_shield'], 20.0),
    201: ('Black Rain', ['dug_skill_blackrain'], 12.0),
    202: ('Multi Shot', ['dug_skill_multishot'], 10.0),
    203: ('Confuse', ['dug_skill_confuse'], 18.0),
    301: ('Cyclone', ['gig_skill_cyclone'], 12.0),
    302: ('Stun Cry', ['gig_skill_stuncry'], 15.0),
    303: ('Steam Pack', ['gig_skill_steampack'], 25.0),
}
SKILL_ACQUIRE_LV = {1: 1, 2: 3, 3: 5}   # skill slot -> hero level at which it is learned
rows = []
for sid, (name, anims, cool) in SKILLS.items():
    c, slot = sid // 100, sid % 100
    e0 = (c - 1) * 9 + (slot - 1) * 3       # GDE_SK_Active: three effects per skill, in skill order
    anims = anims + ['', '']
    rows.append(dict(ID=sid, Name='SKILL_NAME_%d' % sid, Hit_1_SkillType='GDE_SKT_Damage', Hit_1_Param_1=1.0,
                     CoolTime=cool, Animation=anims[0], Animation2=anims[1], Animation3=anims[2],
                     Icon='Skill_%d' % sid, Desc='SKILL_DESC_%d' % sid,
                     SkillLevelEffect_1=e0 + 1, SkillLevelEffect_2=e0 + 2, SkillLevelEffect_3=e0 + 3))
    LOC['SKILL_NAME_%d' % sid] = name
    LOC['SKILL_DESC_%d' % sid] = name + ' ({0} / {1} / {2}), cool time {3}.'
table('PlayerActiveSkill', 'ID:i Name:s ' + ' '.join(
    'Hit_%d_SkillType:h Hit_%d_Param_1:f Hit_%d_Param_2:f Hit_%d_Param_3:f' % (n, n, n, n) for n in range(1, 10)) +
    ' CoolTime:f Animation:s Animation2:s Animation3:s Icon:s Desc:s SkillLevelEffect_1:h SkillLevelEffect_2:h SkillLevelEffect_3:h', rows)

def active_effect_value(member, lv):
    if member.endswith('_E1_Damage'):
        return 1200.0 + 50 * (lv - 1)          # per mille damage multiplier
    if member.endswith('_CoolTime'):
        return 0.2 * lv                         # seconds off the cool time
    if member.endswith('Time') or member.endswith('Duration'):
        return 0.5 + 0.1 * lv
    if member.endswith('_KnockBackRange'):
        return 1.0 + 0.1 * lv
    return 20.0 * lv                            # per mille additions
ACTIVE = sorted((v, k) for k, v in ENUM.items() if k.startswith('GDE_SK_ACTIVE_') and v > 0)
rows = []
for e, member in ACTIVE:
    c, slot = (e - 1) // 9 + 1, ((e - 1) % 9) // 3 + 1
    for lv in range(1, 16):
        rows.append(dict(ID=e * 1000 + lv, EffectID=e, EffectValue=round(active_effect_value(member, lv), 2), SkillLv=lv,
                         ReqLv=SKILL_ACQUIRE_LV[slot] + 2 * (lv - 1), ReqGold=500 * lv, ReqGem=10 * lv,
                         Title='SKILL_EFFECT_TITLE_%d' % e, Description='SKILL_EFFECT_DESC_%d' % e,
                         Icon='SkillEffect_%d' % e, ClassType=CLASSES[c - 1][3]))
    label = re.sub(r'(?<=[a-z])(?=[A-Z])', ' ', member.split('_', 5)[-1]).replace('Excution', 'Execution')
    LOC['SKILL_EFFECT_TITLE_%d' % e] = label
    LOC['SKILL_EFFECT_DESC_%d' % e] = label + ' {0}'
table('PlayerLevelSkillEffect_Active', 'ID:i EffectID:h EffectValue:f SkillLv:i ReqLv:i ReqGold:i ReqGem:i Title:s '
      'Description:s Icon:s ClassType:h', rows)

PASSIVE = {1: ('Attack', 5), 2: ('Defence', 3), 3: ('Max HP', 20), 4: ('Stamina', 2), 5: ('Critical rate', 2),
           6: ('Critical damage', 10), 7: ('Ready cool time', 1), 8: ('Ready HP regen', 1)}
rows = []
for e, (label, step) in PASSIVE.items():
    for lv in range(1, 31):
        rows.append(dict(ID=e * 1000 + lv, EffectID=e, EffectValue=step * lv, SkillLv=lv, ReqLv=lv + 1, ReqGold=1000 * lv,
                         ReqGem=10 * lv, Title='PASSIVE_TITLE_%d' % e, Description='PASSIVE_DESC_%d' % e, Icon='Passive_%d' % e))
    LOC['PASSIVE_TITLE_%d' % e] = label
    LOC['PASSIVE_DESC_%d' % e] = label + ' +{0}'
table('PlayerLevelSkillEffect_Passive', 'ID:i EffectID:h EffectValue:i SkillLv:i ReqLv:i ReqGold:i ReqGem:i Title:s '
      'Description:s Icon:s', rows)

# Combos (names are the SkillName of the playerinfo combo XML; ComboType digits: 1 = x, 2 = y)
COMBOS = [(1, 'x', 1), (2, 'xx', 1), (3, 'xxx', 1), (4, 'xxy', 5)]   # auto-combat's basic combo is xxx
rows = []
for c, pre, key, _ in CLASSES:
    for n, bind, req in COMBOS:
        name = 'COMBO_%s_%d' % (key, n)
        rows.append(dict(ID=c * 1000 + n, Name=name, ClassType=CLASSES[c - 1][3],
                         ComboType=int(bind.replace('x', '1').replace('y', '2')), Stamina=10 * n, ComboPoint=5 * n,
                         Req_Lv=req, DOT_Type='GDE_DOT_None', Desc_ID='COMBO_DESC_%s_%d' % (key, n)))
        LOC[name] = 'Combo ' + bind.upper()
        LOC['COMBO_DESC_%s_%d' % (key, n)] = 'Press ' + ' '.join(bind.upper()) + ' in a row.'
table('PlayerCombo', 'ID:i Name:s ClassType:h ComboType:h Stamina:i ComboPoint:i Req_Lv:i DOT_Type:h DOT_DamageMul:f '
      'DOT_Duration_1:f DOT_Duration_2:f Desc_ID:s', rows)

# The heroes' combo lists (ComboDefineManager.LoadComboInfoXml: playerinfo bundle, Character/ComboInfo/<file>.xml;
# PlayerComboProcessor names the file by class): each combo's keys, animation and PlayerCombo row name.
PLAYERINFO = {f + '.xml': '<?xml version="1.0" encoding="utf-8"?>\n<PlayerCombo>\n' + ''.join(
    '  <SkillCombo KeyBind="%s" Animation="%s_combo_%d" SkillName="COMBO_%s_%d" DisplayOrder="%d" />\n' % (bind, pre.lower(), n, key, n, n)
    for n, bind, _ in COMBOS) + '</PlayerCombo>\n'
    for f, (_, pre, key, _) in zip(('ComboStriker', 'ComboShooter', 'ComboHeavySword'), CLASSES)}

# Hit data by animation name: the combo animations (<pre>_combo_<n>), the skill animations, the executions.
HITS = ['%s_combo_%d' % (pre.lower(), n) for _, pre, _, _ in CLASSES for n, _, _ in COMBOS]
HITS += [a for _, anims, _ in SKILLS.values() for a in anims]
HITS += ['str_skill_execution_1', 'str_skill_execution_2', 'dug_skill_execution', 'gig_skill_execution']
table('PlayerHit', 'ID:i AniName:s HitNo:i AttackRange:f AttackAngle:f SkillType:h SkillParam_1:f SkillParam_2:f SkillParam_3:f',
      [dict(ID=i + 1, AniName=a, HitNo=1, AttackRange=8.0 if a.startswith('dug') else 2.5,
            AttackAngle=60.0 if a.startswith('dug') else 120.0,
            SkillType='GDE_SKT_KnockDown' if 'execution' in a else 'GDE_SKT_Damage', SkillParam_1=1.0)
       for i, a in enumerate(HITS)])

# ---------------------------------------------------------------------------------------------
# Items
table('ItemOption', 'ID:i MainOption:h MainValue:i MainValueRangeMin:i MainValueRangeMax:i BattleRangeMin:i BattleRangeMax:i', [
    dict(ID=i, MainOption=o, MainValue=v, MainValueRangeMin=100, MainValueRangeMax=100, BattleRangeMin=900, BattleRangeMax=1100)
    for i, o, v in [(1, 'GDE_ItemMainOption_IncDamage', 100), (2, 'GDE_ItemMainOption_IncDamage', 180),
                    (3, 'GDE_ItemMainOption_IncDamage', 400), (4, 'GDE_ItemMainOption_IncDamage', 480),
                    (11, 'GDE_ItemMainOption_IncDefence', 50), (12, 'GDE_ItemMainOption_IncDefence', 90),
                    (13, 'GDE_ItemMainOption_IncDefence', 30), (21, 'GDE_ItemMainOption_IncDamage', 40)]])
SUBGROUPS = {1: ['IncSkillDamage', 'IncComboDamage', 'IncCritical', 'IncCriticalDamage'],
             2: ['IncMaxHP', 'DecNearDamage', 'DecFarDamage', 'RegenSecHP'],
             3: ['IncExecution', 'IncInterrupt', 'IncMaxST', 'RegenSecST'],
             4: ['HpAbsorption', 'IncCritical', 'IncMaxHP']}
table('ItemSubOption', 'ID:i GroupID:i SubOptionType:h ValueLowMin:i ValueLowMax:i ValueLowRate:i ValueMiddleMin:i '
      'ValueMiddleMax:i ValueMiddleRate:i ValueHighMin:i ValueHighMax:i ValueHighRate:i',
      [dict(ID=g * 100 + n + 1, GroupID=g, SubOptionType='GDE_ItemSubOption_' + o, ValueLowMin=10, ValueLowMax=20,
            ValueLowRate=600, ValueMiddleMin=21, ValueMiddleMax=40, ValueMiddleRate=300, ValueHighMin=41, ValueHighMax=60,
            ValueHighRate=100) for g, opts in SUBGROUPS.items() for n, o in enumerate(opts)] +
      # The starting gear's one sub-option (a magic item has one): a fixed regen, per second a tenth of the value
      # (PlayerStatCalculator), stamina on the weapon (group 5), HP on the armor (group 6).
      [dict(ID=g * 100 + 1, GroupID=g, SubOptionType='GDE_ItemSubOption_' + o, ValueLowMin=v, ValueLowMax=v, ValueLowRate=1000)
       for g, o, v in [(5, 'RegenSecST', 50), (6, 'RegenSecHP', 20)]])
# Exp groups: 1 (normal gear, levels 1..10), 2 (rare and better, levels 1..20); GainExp is cumulative.
table('ItemExp', 'KeyID:i ID:i Lv:i GainExp:i Price:i',
      [dict(KeyID=g * 100 + lv, ID=g, Lv=lv, GainExp=50 * g * lv * (lv + 1), Price=100 * g * lv)
       for g, top in [(1, 10), (2, 20)] for lv in range(1, top + 1)])
table('ItemUpgrade', 'ID:i UpgradePrice:i UpgradeItemID1:i UpgradeItemID1_Count:i',
      [dict(ID=1, UpgradePrice=5000, UpgradeItemID1=63001, UpgradeItemID1_Count=3)])
table('ItemActUp', 'ID:i NeedActUpPrice:i NeedActUpItemID:i NeedActUpItemCount:i',
      [dict(ID=1, NeedActUpPrice=50000, NeedActUpItemID=64301, NeedActUpItemCount=5),
       dict(ID=2, NeedActUpPrice=50000, NeedActUpItemID=64401, NeedActUpItemCount=5)])

ITEMS = []
def item(id_, name, main, sub, slot='GDE_EquipSlot_None', cls='GDE_Class_None', grade='GDE_ItemGrade_Normal',
         rank='GDE_ItemRank_F', lv=1, price=100, stack=False, desc='', **kw):
    row = dict(ID=id_, Name='ITEM_NAME_%d' % id_, ItemLv=lv, ItemMainType='GDE_ItemMainType_' + main,
               ItemSubType='GDE_ItemSubType_' + sub, ItemEquipSlot=slot, Req_Class=cls, ItemGrade=grade, ItemRank=rank,
               ItemPriceType='GDE_PriceType_Gold', ItemPrice=price, ItemPriceVender=price // 10, Stackable=stack,
               Icon='Item_%d' % id_, Desc='ITEM_DESC_%d' % id_)
    row.update(kw)
    ITEMS.append(row)
    LOC['ITEM_NAME_%d' % id_] = name
    LOC['ITEM_DESC_%d' % id_] = desc or name + '.'
WEAPON = {1: ('Sword', 'Blade'), 2: ('FireArm', 'Pistols'), 3: ('Sword', 'Greatsword')}
HERO = {1: 'Starfell', 2: 'Elly', 3: 'Gordon'}
for c, pre, _, cls in CLASSES:
    sub, noun = WEAPON[c]
    w, a = 30000 + (c - 1) * 1000, 35000 + (c - 1) * 1000      # 30041 / 31041 / 32041 and 35041 / 36041 / 37041
    others = [x for x in (1, 2, 3) if x != c]
    item(w + 41, 'Iron ' + noun, 'Weapon', sub, 'GDE_EquipSlot_Weapon', cls, 'GDE_ItemGrade_Magic', lv=1, price=1000, ItemExpID=1,
         ItemUpgradeID=1, ItemUpgradeItemID=w + 42, OptionID=1, SubOptionGroupID=5, Equip_Model='041', StartItem=True,
         OtherItem1=30041 + (others[0] - 1) * 1000, OtherItem2=30041 + (others[1] - 1) * 1000, ItemChangeGem=50)
    item(w + 42, 'Steel ' + noun, 'Weapon', sub, 'GDE_EquipSlot_Weapon', cls, 'GDE_ItemGrade_Rare', lv=5, price=5000,
         ItemExpID=2, OptionID=2, SubOptionGroupID=1, Equip_Model='042',
         OtherItem1=30042 + (others[0] - 1) * 1000, OtherItem2=30042 + (others[1] - 1) * 1000, ItemChangeGem=100)
    item(a + 41, 'Leather Armor', 'Armor', 'Armor', 'GDE_EquipSlot_Armor', cls, 'GDE_ItemGrade_Magic', lv=1, price=800, ItemExpID=1,
         ItemUpgradeID=1, ItemUpgradeItemID=a + 42, OptionID=11, SubOptionGroupID=6, Equip_Model='041', StartItem=True,
         OtherItem1=35041 + (others[0] - 1) * 1000, OtherItem2=35041 + (others[1] - 1) * 1000, ItemChangeGem=50)
    item(a + 42, 'Chain Armor', 'Armor', 'Armor', 'GDE_EquipSlot_Armor', cls, 'GDE_ItemGrade_Rare', lv=5, price=4000,
         ItemExpID=2, OptionID=12, SubOptionGroupID=2, Equip_Model='042',
         OtherItem1=35042 + (others[0] - 1) * 1000, OtherItem2=35042 + (others[1] - 1) * 1000, ItemChangeGem=100)
    for base, noun2, sub2, slot2 in [(41041, 'Helmet', 'Head', 'Helmet'), (42041, 'Gloves', 'Glove', 'Glove'),
                                     (43041, 'Boots', 'Shoes', 'Shoes')]:
        item(base + (c - 1) * 100, HERO[c] + "'s " + noun2, 'Armor', sub2, 'GDE_EquipSlot_' + slot2, cls, lv=1, price=600,
             ItemExpID=1, OptionID=13, SubOptionGroupID=2, Equip_Model='041')
    item(60041 + (c - 1) * 100, HERO[c] + "'s Festival " + noun, 'Costume', 'CostumeWeapon', 'GDE_EquipSlot_CostumeWeapon',
         cls, 'GDE_ItemGrade_Unique', rank='GDE_ItemRank_None', price=0, SubOptionGroupID=4, Equip_Model='c01',
         ItemPriceType='GDE_PriceType_Gem')
    item(61041 + (c - 1) * 100, HERO[c] + "'s Festival Dress", 'Costume', 'CostumeDress', 'GDE_EquipSlot_CostumeDress',
         cls, 'GDE_ItemGrade_Unique', rank='GDE_ItemRank_None', price=0, SubOptionGroupID=4, Equip_Model='c01',
         ItemPriceType='GDE_PriceType_Gem')
# A legendary Striker blade that can act up (rank None passes the act check under CurrentLastAct 1).
item(30045, 'Starfall Blade', 'Weapon', 'Sword', 'GDE_EquipSlot_Weapon', 'GDE_Class_Striker', 'GDE_ItemGrade_Legendary',
     'GDE_ItemRank_None', lv=20, price=50000, ItemExpID=2, ActUpID=1, ActUpItemID=30046, OptionID=3, SubOptionGroupID=1,
     Equip_Model='045')
item(30046, 'Starfall Blade+', 'Weapon', 'Sword', 'GDE_EquipSlot_Weapon', 'GDE_Class_Striker', 'GDE_ItemGrade_Legendary',
     'GDE_ItemRank_None', lv=20, price=80000, ItemExpID=2, OptionID=4, SubOptionGroupID=1, Equip_Model='046')
for id_, name, sub in [(50041, 'Bronze Necklace', 'Necklace'), (51041, 'Bronze Bracelet', 'Wrist'), (52041, 'Bronze Ring', 'Ring')]:
    item(id_, name, 'Accessory', sub, 'GDE_EquipSlot_' + sub, lv=1, price=700, ItemExpID=1, OptionID=21, SubOptionGroupID=3)
item(20001, 'Healing Potion', 'Consumable', 'Potion', price=100, stack=True, desc='Restores HP.')
item(20002, 'Hero Exp Book', 'Consumable', 'HeroExp', price=500, stack=True, ItemUse=500, desc='Gives a hero 500 exp.')
item(62001, 'Polishing Powder', 'Material', 'ItemExp', price=50, stack=True, ItemExp=100, desc='Gives gear 100 exp.')
item(63001, 'Upgrade Stone', 'Material', 'Upgrade', price=200, stack=True, desc='Used to upgrade gear.')
item(64301, 'Weapon Act Stone', 'Material', 'ActUp', 'GDE_EquipSlot_None', grade='GDE_ItemGrade_Legendary', price=500,
     stack=True, desc='Raises the act of a legendary weapon.')
item(64401, 'Armor Act Stone', 'Material', 'ActUp', 'GDE_EquipSlot_None', grade='GDE_ItemGrade_Legendary', price=500,
     stack=True, desc='Raises the act of a legendary armor.')
for n, stat in enumerate(['Agility', 'Concentration', 'Detail', 'Strength']):
    item(70101 + n, 'Metaforce of ' + stat, 'Material', 'MetaExp', grade='GDE_ItemGrade_Rare', price=300, stack=True,
         desc='Raises the metaforce of ' + stat.lower() + '.')
table('Item', 'ID:i Name:s ItemLv:i ItemMainType:h ItemSubType:h ItemEquipSlot:h Req_Class:h ItemGrade:h ItemRank:h ItemUse:i '
      'ItemExp:i ItemExpID:i ItemUpgradeID:i ItemUpgradeItemID:i ActUpID:i ActUpItemID:i ItemPriceType:h ItemPrice:i '
      'ItemPriceVender:i Stackable:b OptionID:i SubOptionGroupID:i Icon:s Equip_Model:s StartItem:b OtherItem1:i '
      'OtherItem2:i ItemChangeGem:i Desc:s', ITEMS)

# MetaForce rows in GDE_MetaForceSkill order (FindMetaForce indexes the list by the enum value).
table('MetaForce', 'ID:i MetaForceSkillType:h OptionType:h DefaultValue:i FormulaParam:i MetaForceItemID:i', [
    dict(ID=1, MetaForceSkillType='GDE_MetaForceSkill_Agility', OptionType='GDE_MetaForceOption_IncDefence', FormulaParam=2, MetaForceItemID=70101),
    dict(ID=2, MetaForceSkillType='GDE_MetaForceSkill_Consentration', OptionType='GDE_MetaForceOption_IncMaxST', FormulaParam=1, MetaForceItemID=70102),
    dict(ID=3, MetaForceSkillType='GDE_MetaForceSkill_Detail', OptionType='GDE_MetaForceOption_IncAttack', FormulaParam=3, MetaForceItemID=70103),
    dict(ID=4, MetaForceSkillType='GDE_MetaForceSkill_Strength', OptionType='GDE_MetaForceOption_IncMaxHP', FormulaParam=10, MetaForceItemID=70104),
])
table('MetaForceLevel', 'Lv:i ReqMetaForceCount:i', [dict(Lv=lv, ReqMetaForceCount=2 * lv) for lv in range(0, 11)])

# ---------------------------------------------------------------------------------------------
# Monsters (models "1xx_..." live in bundle monster10)
table('Monster', 'ID:i Name:s Model:s SightRange:f AttackType:h Icon:s BrainID:i DeadEffect:i Grade:h StatusID:i DropID:i Lv:i Exp:i', [
    dict(ID=1001, Name='MOB_NAME_1001', Model='101_Goblin', SightRange=8.0, AttackType='GDE_NearAttack', Icon='Goblin',
         BrainID=1, Grade='GDE_MobGrade_Normal', StatusID=1, DropID=1, Lv=1, Exp=10),
    dict(ID=1002, Name='MOB_NAME_1002', Model='101_GoblinArcher', SightRange=10.0, AttackType='GDE_FarAttack',
         Icon='GoblinArcher', BrainID=1, Grade='GDE_MobGrade_Normal', StatusID=2, DropID=1, Lv=2, Exp=12),
    dict(ID=1003, Name='MOB_NAME_1003', Model='103_GoblinChief', SightRange=12.0, AttackType='GDE_NearAttack',
         Icon='GoblinChief', BrainID=2, Grade='GDE_MobGrade_Boss', StatusID=3, DropID=2, Lv=3, Exp=100),
    dict(ID=1101, Name='MOB_NAME_1101', Model='102_StoneGolem', SightRange=8.0, AttackType='GDE_NearAttack',
         Icon='StoneGolem', BrainID=1, Grade='GDE_MobGrade_Boss', StatusID=4, DropID=1, Lv=5, Exp=40),   # special stage 10101's boss
    # The raid's boss: the goblin chief under the one ID whose damage the client adds to the raid's total (MonsterStatus).
    dict(ID=99009, Name='MOB_NAME_1003', Model='103_GoblinChief', SightRange=12.0, AttackType='GDE_NearAttack',
         Icon='GoblinChief', BrainID=2, Grade='GDE_MobGrade_Boss', StatusID=3, DropID=2, Lv=3, Exp=100),
])
LOC.update({'MOB_NAME_1001': 'Goblin', 'MOB_NAME_1002': 'Goblin Archer', 'MOB_NAME_1003': 'Goblin Chief',
            'MOB_NAME_1101': 'Stone Golem'})
# A hit takes the hero's defence off the monster's attack (MonsterState_BaseAttack.DemageWeight): chapter 1's goblins
# and the golem outhit a new hero's defence (about 70), so one who stands still falls within about a minute.
table('MonsterStatus', 'ID:i MobDPS:f MobDmgRNG:i MobAttackSPD:f MobMoveSPD:f MobDamageReduction:i Base_MHP:i Base_Critical:i '
      'Base_CriticalDamage:f Execution_Rate:i Interrupt_Rate:i', [
    dict(ID=1, MobDPS=100.0, MobDmgRNG=200, MobAttackSPD=1.0, MobMoveSPD=3.0, Base_MHP=300, Base_Critical=50, Base_CriticalDamage=1.5),
    dict(ID=2, MobDPS=90.0, MobDmgRNG=200, MobAttackSPD=1.0, MobMoveSPD=3.0, Base_MHP=200, Base_Critical=50, Base_CriticalDamage=1.5),
    dict(ID=3, MobDPS=90.0, MobDmgRNG=200, MobAttackSPD=0.8, MobMoveSPD=2.5, MobDamageReduction=100, Base_MHP=3000,
         Base_Critical=100, Base_CriticalDamage=1.5, Execution_Rate=50, Interrupt_Rate=50),
    dict(ID=4, MobDPS=100.0, MobDmgRNG=100, MobAttackSPD=0.7, MobMoveSPD=2.0, MobDamageReduction=100, Base_MHP=600,
         Base_Critical=50, Base_CriticalDamage=1.5),
])
table('MonsterSkill', 'ID:i Name:s Hit_1_SkillType:h Hit_1_Param_1:f Hit_1_Param_2:f Hit_1_Param_3:f Hit_2_SkillType:h '
      'Hit_2_Param_1:f Hit_2_Param_2:f Hit_2_Param_3:f Hit_3_SkillType:h Hit_3_Param_1:f Hit_3_Param_2:f Hit_3_Param_3:f '
      'Hit_Character:i DOT_Type:h DOT_DamageMul:f DOT_Duration:f SkillSubEffect:i', [
    dict(ID=1, Name='MOBSKILL_1', Hit_1_SkillType='GDE_SKT_KnockDown', Hit_1_Param_1=1.5, Hit_Character=1,
         DOT_Type='GDE_DOT_None', SkillSubEffect=1)])
LOC['MOBSKILL_1'] = 'Ground Slam'
table('SkillSubEffect', 'ID:i SubEffect_Pattern:h SubEffect_Param1:f SubEffect_Param2:f SubEffect_Time:f',
      [dict(ID=1, SubEffect_Pattern='GDE_SubSkill_Pull', SubEffect_Param1=1.0, SubEffect_Time=0.5)])
table('MonsterDrop', 'ID:i Gold_Rate:i Gold_Count:i Gold_CountRange:i Gold_Amount:i Gold_AmountRange:i', [
    dict(ID=1, Gold_Rate=1000, Gold_Count=1, Gold_CountRange=1, Gold_Amount=10, Gold_AmountRange=5),
    dict(ID=2, Gold_Rate=1000, Gold_Count=3, Gold_CountRange=2, Gold_Amount=50, Gold_AmountRange=20)])
def drop_set(id_, lo, hi, ids):
    r = dict(ID=id_, Item_Count_Min=lo, Item_Count_Max=hi)
    for n, i in enumerate(ids, 1):
        r['ItemID_%d' % n], r['ItemID_%d_Rate' % n] = i, 1000 // len(ids)
    return r
table('MonsterDropItemSet', 'ID:i Item_Count_Min:i Item_Count_Max:i ' +
      ' '.join('ItemID_%d:i ItemID_%d_Rate:i' % (n, n) for n in range(1, 21)), [
    drop_set(1, 1, 2, [30041, 31041, 32041, 35041, 36041, 37041, 62001, 63001]),
    drop_set(2, 1, 3, [30042, 31042, 32042, 35042, 36042, 37042, 63001]),
    drop_set(3, 2, 4, [62001])])
table('EnvObject', 'ID:i Name:s MaxHP:i AP:i AttackRange:f AttackSpeed:f DropID:i Model:s',
      [dict(ID=1, Name='ENV_BARREL', MaxHP=50, DropID=1, Model='Barrel01')])
LOC['ENV_BARREL'] = 'Barrel'

# ---------------------------------------------------------------------------------------------
# Drops, stages, chapters, acts
table('StageDrop', 'ID:i GoldMin:i GoldMax:i GoldRate:i LootID_1:i LootRate_1:i LootID_2:i LootRate_2:i',
      [dict(ID=1, GoldMin=100, GoldMax=200, GoldRate=1000), dict(ID=2, GoldMin=200, GoldMax=400, GoldRate=1000)])
table('AddDrop', 'ID:i DropCountMax:i ' + ' '.join('ItemID_%d:i ItemCountMax_%d:i ItemRate_%d:i' % (n, n, n) for n in range(1, 6)), [
    dict(ID=1, DropCountMax=1, ItemID_1=62001, ItemCountMax_1=2, ItemRate_1=500, ItemID_2=63001, ItemCountMax_2=1, ItemRate_2=200),
    dict(ID=2, DropCountMax=2, ItemID_1=62001, ItemCountMax_1=5, ItemRate_1=1000)])

MODES = [(1, 'GDE_StageMode_Easy', 'easy'), (2, 'GDE_StageMode_Normal', 'normal'), (3, 'GDE_StageMode_Hard', 'hard')]
STAGE_ROWS = []
def stage(stage_id, mode, **kw):
    m, member, _ = MODES[mode - 1]
    row = dict(KeyID=stage_id * 10 + m, StageID=stage_id, StageType=member, Name='STAGE_NAME_%d' % stage_id,
               CompleteCondition=300, Enter_Level=1, RecommandPlayerLv=1, StartBuffGold_HP=100, StartBuffGold_AutoSkill=100)
    row.update(kw)
    STAGE_ROWS.append(row)
for m in (1, 2, 3):
    k = [1, 2, 4][m - 1]   # reward scale by mode
    common = dict(CheckAct=1, DungeonType='GDE_DungeonType_Story', Level_Index=11, Battery=5, RewardDropID=1,
                  RecommandPlayerLv=[1, 10, 20][m - 1], Enter_Level=[1, 10, 20][m - 1], OccupyPointMax=100,
                  CompleteGold=500 * k, CompleteExp=100 * k, CompleteTeamExp=50 * k, CompletePoint=10,
                  OccupyCompleteItemType='GDE_RewardType_Item', OccupyCompleteItem=63001, OccupyCompleteItemCount=k,
                  StageBossImg=1003, AutoClearGem=5, AddDropRate=100, AddDropID=1, ManualCompleteItemCount=1)
    stage(101, m, Room_1=1, Room_2=2, BossDrop_ID=1, **common)
    stage(102, m, Room_1=1, Room_2=3, BossDrop_ID=2, Chapter_Boss=True, **common)
    # Chapter 2 (12): as many stages as chapter 1, since the world map lays out one list of stage buttons for every chapter.
    stage(201, m, Room_1=1, Room_2=2, BossDrop_ID=1, **dict(common, Level_Index=12))   # opens on 102's clear
    stage(202, m, Room_1=1, Room_2=3, BossDrop_ID=2, Chapter_Boss=True, **dict(common, Level_Index=12))
stage(10000, 1, CheckAct=0, DungeonType='GDE_DungeonType_Tutorial', Level_Index=100, Room_1=1, CompleteCondition=600)
stage(10101, 1, CheckAct=1, DungeonType='GDE_DungeonType_Special', Level_Index=101, Room_1=1, Battery=1,
      RewardDropID=2, BossDrop_ID=0, OccupyPointMax=100, CompleteGold=300, CompleteExp=80, CompleteTeamExp=40,
      CompletePoint=10, StageBossImg=1101, AutoClearGem=5, AddDropRate=1000, AddDropID=2, ManualCompleteItemCount=1)
# The challenge hub's three stages (one each; the client finds them by DungeonType, the easy mode).
stage(20001, 1, KeyID=20001, CheckAct=0, DungeonType='GDE_DungeonType_Duel', Level_Index=201, Room_1=1, ModePoint=20,
      CompleteCondition=20)
stage(20002, 1, KeyID=20002, CheckAct=0, DungeonType='GDE_DungeonType_TimeAttack', Level_Index=202, Room_1=1, Room_2=2, Room_3=3,
      Room_4=4, Room_5=5, ModePoint=15,
      CompleteGold=200, CompleteCondition=300)
stage(20003, 1, KeyID=20003, CheckAct=0, DungeonType='GDE_DungeonType_SoloRaid', Level_Index=203, Room_1=1, ModePoint=25,
      BossDrop_ID=3, StageBossImg=1003, CompleteCondition=20)
LOC.update({'STAGE_NAME_20001': 'Duel Arena', 'STAGE_NAME_20002': 'Endless Trial', 'STAGE_NAME_20003': 'Chief Raid'})
# The Train Center's two fights (TrainCenter rows' StageID / PvPStageID): an empty cabin's guards, a cabin's occupant.
stage(30001, 1, KeyID=30001, CheckAct=0, DungeonType='GDE_DungeonType_TrainCenter', Level_Index=301, Room_1=1, CompleteCondition=180)
stage(30002, 1, KeyID=30002, CheckAct=0, DungeonType='GDE_DungeonType_TrainCenterPvP', Level_Index=302, Room_1=1, CompleteCondition=180)
LOC.update({'STAGE_NAME_30001': 'Cabin Guards', 'STAGE_NAME_30002': 'Cabin Duel'})
# The ship names: the ship window's title (by GDE_TrainGrade) and the blacklist's cabin place (by DiscoveryShipType).
for grade, ship in [('Platinum', 'Platinum'), ('Diamond', 'Diamond'), ('Gold', 'Gold'), ('Silver', 'Silver'), ('Bronze', 'Bronze'), ('Individual', 'Private')]:
    LOC['GDE_TrainGrade_' + grade] = LOC['DST_' + ship] = ship + ' Ship'
table('Stage', 'KeyID:i StageID:i CheckAct:i DungeonType:h Name:s ' +
      ' '.join('Room_%d:i ClearPattern_%d:h ClearPattern_Num_%d:s' % (n, n, n) for n in range(1, 6)) +
      ' RecommendAttr:h Icon:s Level_Index:i Battery:i RewardDropID:i BossDrop_ID:i RecommandPlayerLv:i StageType:h '
      'OccupyPointMax:i CompleteCondition:i CompleteGold:i CompleteExp:i CompleteTeamExp:i CompletePoint:i '
      'OccupyCompleteItemType:h OccupyCompleteItem:i OccupyCompleteItemCount:i OccupyCompleteItemType_2:h '
      'OccupyCompleteItem_2:i OccupyCompleteItemCount_2:i OccupyCompleteItemType_3:h OccupyCompleteItem_3:i '
      'OccupyCompleteItemCount_3:i StageBossImg:i ModePoint:i FirstReward:i Enter_Level:i LoadingImg:s StartBuffGold_HP:i '
      'StartBuffGold_AutoSkill:i AutoClearGem:i AddDropRate:i AddDropID:i Chapter_Boss:b ManualCompleteItemCount:i', STAGE_ROWS)
LOC.update({'STAGE_NAME_201': 'Misty Ford', 'STAGE_NAME_202': 'The Ford Chief'})
LOC.update({'STAGE_NAME_101': 'Goblin Outpost', 'STAGE_NAME_102': "The Chief's Camp", 'STAGE_NAME_10000': 'Prologue',
            'STAGE_NAME_10101': 'Golem Quarry'})

table('StagePack', 'ID:i ' + ' '.join('Stage_%d:i' % n for n in range(1, 11)),
      [dict(ID=10 + m, Stage_1=1010 + m, Stage_2=1020 + m) for m in (1, 2, 3)] +
      [dict(ID=20 + m, Stage_1=2010 + m, Stage_2=2020 + m) for m in (1, 2, 3)] +
      [dict(ID=1001, Stage_1=100001), dict(ID=1011, Stage_1=101011)])
CHAPTER = 'ID:i StagePack_ID_Easy:i StagePack_ID_Normal:i StagePack_ID_Hard:i Name:s UI_Order:i LevelName:s SpawnIndex:s ' \
          'ChapterImg:s Enable_Type:h Enable_Time:t Enable_Duration:i Reward_text:s ChapterIcon:i ChapterType:h'
CHAPTERS = [
    # The story's first chapter is 11 (the world map opens on it: UI_Window_StageSelect.firstActiveID).
    dict(ID=11, StagePack_ID_Easy=11, StagePack_ID_Normal=12, StagePack_ID_Hard=13, Name='CHAPTER_NAME_11', UI_Order=1,
         LevelName='Chapter01', SpawnIndex='Chapter01', ChapterImg='Chapter01', Enable_Type='GDE_Everyday',
         Reward_text='CHAPTER_REWARD_11', ChapterIcon=1, ChapterType='GDE_ChapterType_None'),
    dict(ID=12, StagePack_ID_Easy=21, StagePack_ID_Normal=22, StagePack_ID_Hard=23, Name='CHAPTER_NAME_12', UI_Order=2,
         LevelName='Chapter01', SpawnIndex='Chapter01', ChapterImg='Chapter02', Enable_Type='GDE_Everyday',
         Reward_text='CHAPTER_REWARD_11', ChapterIcon=2, ChapterType='GDE_ChapterType_None'),
    dict(ID=100, StagePack_ID_Easy=1001, Name='CHAPTER_NAME_100', UI_Order=0, LevelName='chapter_intro',
         SpawnIndex='Chapter_Intro', ChapterImg='Chapter_Intro', Enable_Type='GDE_Everyday', ChapterType='GDE_ChapterType_None'),
    dict(ID=101, StagePack_ID_Easy=1011, Name='CHAPTER_NAME_101', UI_Order=1, LevelName='Special01', SpawnIndex='Special01',
         ChapterImg='Special01', Enable_Type='GDE_Everyday', Reward_text='CHAPTER_REWARD_101', ChapterIcon=101,
         ChapterType='GDE_ChapterType_ItemExp'),
]
CHAPTERS += [dict(ID=200 + n, StagePack_ID_Easy=0, Name='CHAPTER_NAME_%d' % (200 + n), UI_Order=0, LevelName=lv, SpawnIndex=lv,
                  ChapterImg=lv, Enable_Type='GDE_Everyday', ChapterType='GDE_ChapterType_None')
             for n, lv in ((1, 'Challenge_Duel'), (2, 'Challenge_TimeAttack'), (3, 'Challenge_SoloRaid'))]
CHAPTERS += [dict(ID=300 + n, StagePack_ID_Easy=0, Name='CHAPTER_NAME_%d' % (300 + n), UI_Order=0, LevelName=lv, SpawnIndex=lv,
                  ChapterImg=lv, Enable_Type='GDE_Everyday', ChapterType='GDE_ChapterType_None')
             for n, lv in ((1, 'TrainCenter_Guard'), (2, 'TrainCenter_Duel'))]
table('Chapter', CHAPTER, CHAPTERS)
LOC.update({'CHAPTER_NAME_12': 'Chapter 2 - The Misty Ford'})
LOC.update({'CHAPTER_NAME_11': 'Chapter 1 - The Mist Border', 'CHAPTER_NAME_100': 'Prologue',
            'CHAPTER_NAME_101': 'Polishing Grounds', 'CHAPTER_REWARD_11': 'Gear and upgrade stones',
            'CHAPTER_REWARD_101': 'Polishing powder'})
table('Act', 'ID:i ChapterID_1:i ChapterID_2:i DungeonType:h', [
    dict(ID=1, ChapterID_1=11, ChapterID_2=12, DungeonType='GDE_DungeonType_Story'),
    dict(ID=51, ChapterID_1=101, DungeonType='GDE_DungeonType_Special')])
table('StartBuff', 'ID:i UnlimitedstNum:i UnlimitedstGold:i UnlimitedstText:s AutoChangeNum:i AutoChangeGold:i AutoChangeText:s '
      'IncattackNum:i IncattackGold:i IncattackText:s Gem:i',
      [dict(ID=1, UnlimitedstNum=1, UnlimitedstGold=500, UnlimitedstText='DESC_STARTBUFF_1', AutoChangeNum=1,
            AutoChangeGold=500, AutoChangeText='DESC_STARTBUFF_2', IncattackNum=1, IncattackGold=500,
            IncattackText='DESC_STARTBUFF_3', Gem=10)])
table('StageLoadImage', 'ID:i LoadingType:h ImageName:s TipText:s', [
    dict(ID=1, LoadingType='GDE_LoadingType_Main', ImageName='Loading_Main', TipText='TIP_ETC_01'),
    dict(ID=2, LoadingType='GDE_LoadingType_Random', ImageName='Loading_01', TipText='TIP_STORY_01'),
    dict(ID=3, LoadingType='GDE_LoadingType_Random', ImageName='Loading_02', TipText='TIP_COMBAT_01')])
table('FailContents', 'ID:i DungeonType:h LinkType:h PopStart:i PopEnd:i DescText:s', [
    dict(ID=1, DungeonType='GDE_DungeonType_Story', LinkType='GDE_LinkContents_Inventory', PopStart=101, PopEnd=199, DescText='FAIL_DESC_1'),
    dict(ID=2, DungeonType='GDE_DungeonType_Story', LinkType='GDE_LinkContents_ActiveSkill', PopStart=101, PopEnd=199, DescText='FAIL_DESC_2'),
    dict(ID=3, DungeonType='GDE_DungeonType_Special', LinkType='GDE_LinkContents_Metaforce', PopStart=10101, PopEnd=10199, DescText='FAIL_DESC_3')])
LOC.update({'FAIL_DESC_1': 'Equip better gear from your inventory.', 'FAIL_DESC_2': 'Level up your active skills.',
            'FAIL_DESC_3': 'Raise your metaforce.'})
# One subtitle at the start of the boss stage 102, the first time only (Repeat off); Pattern 0 = start.
table('CutScene', 'ID:i Type:i Pattern:i PatternID_1:i PatternID_2:i Order:i UserInput:i StartWait_Time:f NextWait_Time:f '
      'MainClass:h AnimationName:s CharacterImage:s TextName_ID:s TextDesc_ID:s Repeat:b',
      [dict(ID=1, Type=1, Pattern=0, PatternID_1=102, Order=1, UserInput=1, StartWait_Time=0.2, NextWait_Time=0.5,
            MainClass='GDE_Class_None', CharacterImage='Tuto_Elly', TextName_ID='NAME_ELLY', TextDesc_ID='CUTSCENE_102_1')])
LOC['CUTSCENE_102_1'] = 'The goblin chief is ahead. Stay sharp!'

# ---------------------------------------------------------------------------------------------
# Shops, packages, offers
SHOP = 'ID:i ShopType:h Category_Type:h Goods_Type:h Name_ID:s EtcActID:i Item_ID:i Count:i BonusLootID:i Price_Type:h Price:i ' \
       'Price_Sale:i ActMin:i ActMax:i Tag_Type:h Visible:b ShineEffect:b Icon:s Description:s'
SHOPS = []
def shop(id_, name, cat, goods, price_type, price, item_id=0, count=1, shop_type='GDE_ShopType_Shop', desc='', tag='GDE_Tag_None'):
    SHOPS.append(dict(ID=id_, ShopType=shop_type, Category_Type='GDE_ShopCategory_' + cat, Goods_Type='GDE_GoodsType_' + goods,
                      Name_ID='SHOP_NAME_%d' % id_, Item_ID=item_id, Count=count, Price_Type='GDE_PriceType_' + price_type,
                      Price=price, Price_Sale=price, ActMin=0, ActMax=99, Tag_Type=tag, Visible=True, Icon='Shop_%d' % id_,
                      Description='SHOP_DESC_%d' % id_))
    LOC['SHOP_NAME_%d' % id_] = name
    LOC['SHOP_DESC_%d' % id_] = desc or name
shop(1001, '10,000 Gold', 'Gold', 'Gold', 'Gem', 10, count=10000)
shop(1002, '120,000 Gold', 'Gold', 'Gold', 'Gem', 100, count=120000, tag='GDE_Tag_Hot')
shop(2001, '100 Gems', 'Gem', 'Gem', 'Cash', 1100, count=100)
shop(2002, '550 Gems', 'Gem', 'Gem', 'Cash', 5500, count=550, tag='GDE_Tag_New')
shop(3001, '10 Energy', 'Battery', 'Battery', 'Gem', 5, count=10)
shop(3002, '5 Special Energy', 'Battery', 'SpecialBattery', 'Gem', 10, count=5)
shop(4001, '5 Healing Potions', 'Consume', 'Item', 'Gold', 500, 20001, 5)
shop(4002, '3 Upgrade Stones', 'Consume', 'Item', 'Gold', 600, 63001, 3)
for c in (1, 2, 3):
    shop(5000 + c, HERO[c] + "'s Festival Dress", 'Costume', 'Item', 'Gem', 300, 61041 + (c - 1) * 100)
    shop(5010 + c, HERO[c] + "'s Festival Weapon", 'Costume', 'Item', 'Gem', 300, 60041 + (c - 1) * 100)
shop(7001, 'Upgrade Stone', 'ChallengeDefault', 'Item', 'ChallengeMoney', 50, 63001, 1, 'GDE_ShopType_ChallengeShop')
shop(8001, 'Polishing Powder', 'TrainDefault', 'Item', 'TrainMoney', 50, 62001, 5, 'GDE_ShopType_TrainShop')
table('Shop', SHOP, SHOPS)
table('PackageShop', 'ID:i Enable:b PackageShopName:s PackageWndName:s MonthCheck:b OnlyOneBuy:b EnableDuration:b OpenTime:t '
      'CloseTime:t Package1:i Package2:i Package3:i Package4:i Image:s Order:i EndCondition:h IgnoreCount:i PopCondition1:h '
      'StageKeyID1:i PopCondition2:h StageKeyID2:i PopCondition3:h StageKeyID3:i WindowCondition:i', [
    dict(ID=1, Enable=True, PackageShopName='PACKAGE_MONTHGEM', PackageWndName='PackageWnd_MonthGem', MonthCheck=True,
         Package1=14, Image='Package_MonthGem', Order=1, EndCondition='GDE_EndCondition_None',
         PopCondition1='GDE_DungeonType_None', PopCondition2='GDE_DungeonType_None', PopCondition3='GDE_DungeonType_None'),
    dict(ID=2, Enable=True, PackageShopName='PACKAGE_STARTER', PackageWndName='PackageWnd_Starter', OnlyOneBuy=True,
         Package1=2, Image='Package_Starter', Order=2, EndCondition='GDE_EndCondition_GameStartOrClickBtn',
         PopCondition1='GDE_DungeonType_Story', StageKeyID1=1011, PopCondition2='GDE_DungeonType_None',
         PopCondition3='GDE_DungeonType_None'),
    dict(ID=3, Enable=True, PackageShopName='PACKAGE_GEMTEST', PackageWndName='PackageWnd_GemTest', Package1=3,
         Image='Package_GemTest', Order=3, EndCondition='GDE_EndCondition_None', PopCondition1='GDE_DungeonType_None',
         PopCondition2='GDE_DungeonType_None', PopCondition3='GDE_DungeonType_None', WindowCondition=59)])  # offered once the special offer (LobbyWindowID.SpecialOffer) closes
LOC.update({'PACKAGE_MONTHGEM': 'Monthly Gems', 'PACKAGE_STARTER': 'Starter Pack', 'PACKAGE_GEMTEST': 'Gem Pack'})
table('Package', 'ID:i GoodsCode:s ' + ' '.join('Goods%d_Type:h Goods%d_SubType:i Goods%d_Amount:i' % (n, n, n) for n in range(1, 5)) +
      ' LimitCount:i SellType:h SellPrice:i', [
    # ID 14: the monthly package whose daily gems LobbyUIManager.OpenPackageMonth shows (package_id 14, CashGem).
    dict(ID=14, GoodsCode='mist_month_gem', Goods1_Type='GDE_PackageGoodsType_Curruncy', Goods1_SubType=2, Goods1_Amount=300,
         LimitCount=1, SellType='GDE_PriceType_Cash', SellPrice=5500),
    dict(ID=2, GoodsCode='mist_starter', Goods1_Type='GDE_PackageGoodsType_Curruncy', Goods1_SubType=1, Goods1_Amount=50000,
         Goods2_Type='GDE_PackageGoodsType_Item', Goods2_SubType=63001, Goods2_Amount=10,
         Goods3_Type='GDE_PackageGoodsType_Battery', Goods3_SubType=1, Goods3_Amount=30, LimitCount=1, SellType='GDE_PriceType_Cash', SellPrice=1100),
    dict(ID=3, GoodsCode='mist_gem_pack', Goods1_Type='GDE_PackageGoodsType_Curruncy', Goods1_SubType=1, Goods1_Amount=20000,
         Goods2_Type='GDE_PackageGoodsType_Item', Goods2_SubType=63001, Goods2_Amount=5, LimitCount=5, SellType='GDE_PriceType_Gem',
         SellPrice=50)])
table('SpecialOffer', 'ID:i Team_Level:i Rate:i MainType:h SubType:i Count:i', [
    dict(ID=1, Team_Level=1, Rate=500, MainType='GDE_RewardType_Curruncy', SubType=1, Count=5000),
    dict(ID=2, Team_Level=1, Rate=300, MainType='GDE_RewardType_Item', SubType=63001, Count=3),
    dict(ID=3, Team_Level=1, Rate=200, MainType='GDE_RewardType_Battery', SubType=1, Count=10)])

# ---------------------------------------------------------------------------------------------
# Batteries, challenge, duel, train center, time container, open contents
table('Battery', 'ID:i Type:h Default_Count:i Max_Count:i ChargingType:h Charging_Cost:i Charging_Time:i Battery_Limit:i', [
    dict(ID=1, Type='GDE_BatteryType_Battery', Default_Count=30, Max_Count=30, Charging_Cost=5, Charging_Time=5, Battery_Limit=999),
    dict(ID=2, Type='GDE_BatteryType_SpecialBattery', Default_Count=20, Max_Count=20, Charging_Cost=10, Charging_Time=120, Battery_Limit=255),
    dict(ID=3, Type='GDE_BatteryType_TrainBattery', Default_Count=5, Max_Count=5, Charging_Cost=50, Charging_Time=60, Battery_Limit=5)])
def challenge(id_, mode):
    r = dict(ID=id_, ModeType=mode, RewardDate=1, RewardTime=ticks(2020, 1, 6, 5, 0))
    for n, (rank, gem, money) in enumerate([(1, 100, 300), (10, 50, 200), (100, 20, 100)], 1):
        r.update({'RankType_%d' % n: True, 'MaxRank_%d' % n: rank, 'RewardGem_%d' % n: gem, 'RewardChallengeMoney_%d' % n: money})
    return r
table('ChallengeReward', 'ID:i ModeType:h RewardDate:i RewardTime:t ' + ' '.join(
    'RankType_%d:b MaxRank_%d:i RewardGem_%d:i RewardChallengeMoney_%d:i' % (n, n, n, n) for n in range(1, 17)),
    [challenge(1, 'GDE_Challenge_Duel'), challenge(2, 'GDE_Challenge_TimeAttack'), challenge(3, 'GDE_Challenge_SoloRaid')])
table('Duel', 'ID:i DuelType:h BattleMaxTime:i PointsWin:i PointsLose:i SuccessiveCount:i SuccessiveGem:i',
      [dict(ID=1, DuelType='GDE_DuelType_Individual', BattleMaxTime=180, PointsWin=20, PointsLose=5, SuccessiveCount=3, SuccessiveGem=10)])
GRADES = ['Platinum', 'Diamond', 'Gold', 'Silver', 'Bronze', 'Individual']
rows = []
for g, name in enumerate(GRADES):
    r = dict(ID=g + 1, ProbeType='GDE_TrainGrade_' + name, MaxRoom=[5, 10, 20, 40, 80, 100][g], MaxOccupyTime=480,
             StageID=30001, PvPStageID=30002,
             BattleTime=180, PlunderSafeTime=60, PlunderMax=3, PlunderGold=1000)
    for n in range(1, 11):   # items, as the ship info window lists them: upgrade stones and polishing powder in turn
        r['TimeReward_%d' % n], r['TimeRewardNum_%d' % n] = 'GDE_RewardType_Item', (62001, 63001)[n % 2]
    rows.append(r)
table('TrainCenter', 'ID:i ProbeType:h MaxRoom:i MaxOccupyTime:i StageID:i PvPStageID:i ' +
      ' '.join('TimeReward_%d:h TimeRewardNum_%d:i' % (n, n) for n in range(1, 11)) +
      ' BattleTime:i PlunderSafeTime:i PlunderMax:i PlunderGold:i PlunderGem:i', rows)
table('TimeContainer', 'ID:i LowDropID:i LowGoldPrice:i LowTime:i HighDropID:i HighGemPrice:i HighTime:i MinTeamLv:i MaxTeamLv:i',
      [dict(ID=1, LowDropID=1, LowGoldPrice=1000, LowTime=3600, HighDropID=2, HighGemPrice=10, HighTime=1800, MinTeamLv=1, MaxTeamLv=30)])
table('OpenContents', 'ID:i Type:h ReqTeamLv:i', [
    dict(ID=i + 1, Type='GDE_OpenContents_' + t, ReqTeamLv=lv) for i, (t, lv) in enumerate(
        [('Special', 1), ('Challenge_Duel', 3), ('Challenge_TimeAttack', 4), ('Challenge_SoloRaid', 5),
         ('TrainCenter', 5), ('Metaforce', 2), ('ChallengeMode', 3)])])

# ---------------------------------------------------------------------------------------------
# Missions, daily login, portraits, tutorial, word filters
MISSIONS = [
    dict(ID=1, RepeatType='GDE_MissionRepeat_Day', MissionType='GDE_MissionType_StageStory', CountCheck=True, Count=1,
         ReqTeamLv=1, RewardType='GDE_RewardType_Curruncy', RewardItemID=enum('GDE_PriceType_Gold'), RewardNum=1000, TeamExp=20),
    dict(ID=2, RepeatType='GDE_MissionRepeat_Day', MissionType='GDE_MissionType_StageStory', CountCheck=True,
         TargetType_1='GDE_MissionTargetType_Monster', Count=10, ReqTeamLv=1, RewardType='GDE_RewardType_Curruncy',
         RewardItemID=enum('GDE_PriceType_Gem'), RewardNum=10, TeamExp=20),
    dict(ID=3, UpperMissionID=4, RepeatType='GDE_MissionRepeat_Continue', MissionType='GDE_MissionType_StageStory',
         TargetType_1='GDE_MissionTargetType_StageKeyID', Target_1=1011, Count=1, ReqTeamLv=1,
         RewardType='GDE_RewardType_Item', RewardItemID=63001, RewardNum=2, TeamExp=30),
    dict(ID=4, RepeatType='GDE_MissionRepeat_Continue', MissionType='GDE_MissionType_StageStory',
         TargetType_1='GDE_MissionTargetType_StageKeyID', Target_1=1021, Count=1, ReqTeamLv=1,
         RewardType='GDE_RewardType_Curruncy', RewardItemID=enum('GDE_PriceType_Gem'), RewardNum=50, TeamExp=30),
    dict(ID=5, RepeatType='GDE_MissionRepeat_Continue', MissionType='GDE_MissionType_HeroInfo', CltCheck=True,
         TargetType_1='GDE_MissionTargetType_Level', Target_1=5, Count=1, ReqTeamLv=1, RewardType='GDE_RewardType_Item',
         RewardItemID=20002, RewardNum=1, TeamExp=30)]
table('Mission', 'ID:i UpperMissionID:i RepeatType:h MissionType:h CltCheck:b CountCheck:b TargetType_1:h Target_1:i '
      'TargetType_2:h Target_2:i Count:i ReqTeamLv:i RewardType:h RewardItemID:i RewardNum:i TeamExp:i NameTextID:s DescTextID:s',
      [dict(r, NameTextID='MISSION_NAME_%d' % r['ID'], DescTextID='MISSION_DESC_%d' % r['ID']) for r in MISSIONS])
LOC.update({'MISSION_NAME_1': 'Daily Adventure', 'MISSION_DESC_1': 'Clear {0} story stage.',
            'MISSION_NAME_2': 'Daily Hunt', 'MISSION_DESC_2': 'Defeat {0} monsters.',
            'MISSION_NAME_3': 'First Steps', 'MISSION_DESC_3': 'Clear the Goblin Outpost.',
            'MISSION_NAME_4': 'Chief Down', 'MISSION_DESC_4': "Clear The Chief's Camp.",
            'MISSION_NAME_5': 'Growing Hero', 'MISSION_DESC_5': 'Raise a hero to level {0}.'})
rows = []
for ttype, base in [('GDE_DailyLogin_Normal', 0), ('GDE_DailyLogin_New', 100), ('GDE_DailyLogin_Return', 200)]:
    for day in range(1, 8):
        r = dict(ID=base + day, TableType=ttype, RewardType='GDE_RewardType_Curruncy', SubType=1, Count=1000 * day, Icon='Icon_Gold')
        if day % 3 == 2:
            r.update(SubType=2, Count=10 * day, Icon='Icon_Gem')
        elif day % 3 == 0:
            r.update(RewardType='GDE_RewardType_Item', SubType=63001, Count=day, Icon='Item_63001')
        rows.append(r)
table('DailyLogin', 'ID:i TableType:h RewardType:h SubType:i Count:i Icon:s', rows)
table('MainPortrait', 'ID:i ImageName:s', [dict(ID=1, ImageName='Portrait_Starfell'), dict(ID=2, ImageName='Portrait_Elly'),
                                           dict(ID=3, ImageName='Portrait_Gordon')])
# The lobby tutorial (TutorialController): three dialogue steps, the last one pays 50 gems.
table('TutorialStep', 'StepID:i PrevStep:i NextStep:i LoseStep:i EndStep:i Lock_Front_Wait:b Lock_Esc_Wait:b ActiveScene:h '
      'StartCondition:h Condition_TxT:s Condition_Num:i Action:h Action_TxT:s Action_Num:i RewardType:h RewardItemID:i '
      'RewardNum:i StepGroup:i', [
    dict(StepID=s, PrevStep=-1 if s == 1 else s - 1, NextStep=0 if s == 3 else s + 1, LoseStep=s, EndStep=3,
         ActiveScene='GDE_TutoScene_Lobby', StartCondition='GDE_TutoCond_None', Action='GDE_TutoAction_ShowDialogue',
         Action_Num=s, RewardType='GDE_RewardType_Curruncy' if s == 3 else 'GDE_RewardType_None',
         RewardItemID=enum('GDE_PriceType_Gem') if s == 3 else 0, RewardNum=50 if s == 3 else 0, StepGroup=1)
    for s in (1, 2, 3)])
table('TutorialDialogue', 'ID:i StartWait_Time:f NextWait_Time:f CharacterImage:s TextName_ID:s TextDesc_ID:s',
      [dict(ID=s, StartWait_Time=0.2, NextWait_Time=0.2, CharacterImage='Tuto_Elly', TextName_ID='NAME_ELLY',
            TextDesc_ID='TUTO_DIAL_%d' % s) for s in (1, 2, 3)])
LOC.update({'TUTO_DIAL_1': 'Welcome to the lobby! This is where every journey begins.',
            'TUTO_DIAL_2': 'Open the world map to pick a story stage.', 'TUTO_DIAL_3': 'Here are some gems to get you started.'})
# Name filter: partial rows must equal the whole name; the other rows are regex searches (case-insensitive).
table('Word_Filtering', 'ID:i Words:s Partial_:b', [dict(ID=1, Words='gm', Partial_=True), dict(ID=2, Words='admin'),
                                                    dict(ID=3, Words='fenreto')])
table('Word_ChatFiltering', 'ID:i Words:s Partial_:b', [dict(ID=1, Words='badword', Partial_=True), dict(ID=2, Words='idiot')])

# ---------------------------------------------------------------------------------------------
# Spawn and brain XML (GameMonsterSpawner / SpawnMobGroup / SpawnMobInfo / AreaTriggerInfo; MonsterBrain).
def mob(mob_id, x, z, trigger=0, lv=1):
    return ('<Monster MobID="%d" TriggerID="%d" MobLv="%d" Pos_X="%g" Pos_Y="0" Pos_Z="%g" Rot_X="0" Rot_Y="0" Rot_Z="0" '
            'Rot_W="1" />' % (mob_id, trigger, lv, x, z))
def area(trigger, x, z, radius=3.0):
    return ('<AreaTrigger TriggerID="%d" Radius="%g" Pos_X="%g" Pos_Y="0" Pos_Z="%g" Rot_X="0" Rot_Y="0" Rot_Z="0" Rot_W="1" />'
            % (trigger, radius, x, z))
def spawn_file(rooms):
    out = ['<?xml version="1.0" encoding="utf-8"?>', '<MonsterSpawnInfo>']
    for room, entries in rooms:
        out.append('  <SpawnGroup Name="Room %d" Pos_X="0" Pos_Y="0" Pos_Z="0">' % room)
        # Positions are in the level's space, where room n stands at x = 100 n (start/Scenes.cs): given from the room's entrance.
        out += ['    ' + re.sub(r'Pos_X="([-\d.]+)"', lambda m: 'Pos_X="%g"' % (float(m.group(1)) + 100 * room), e) for e in entries]
        out.append('  </SpawnGroup>')
    out.append('</MonsterSpawnInfo>')
    return '\n'.join(out) + '\n'
SPAWN = {}
# Prologue (stage 10000): one room whose area triggers 1..6 are the intro tutorial steps (IntroTutoStep_N checks trigger N).
SPAWN['Chapter_Intro_easy'] = spawn_file([(1, sum([[area(t, 6 * t, 0), mob(1001, 6 * t + 2, 1, t), mob(1001, 6 * t + 2, -1, t)]
                                                   for t in range(1, 7)], []))])
for m, _, suffix in MODES:
    lv = [1, 10, 20][m - 1]
    SPAWN['Chapter01_' + suffix] = spawn_file([
        (1, [mob(1001, 4, 1, lv=lv), mob(1001, 4, -1, lv=lv), mob(1002, 7, 0, lv=lv)]),
        (2, [area(1, 5, 0), mob(1001, 8, 1, 1, lv), mob(1001, 8, -1, 1, lv), mob(1002, 10, 0, 1, lv)]),
        (3, [mob(1003, 8, 0, lv=lv + 2), mob(1001, 6, 2, lv=lv), mob(1001, 6, -2, lv=lv)])])
SPAWN['Special01_easy'] = spawn_file([(1, [mob(1101, 5, 0, lv=5), mob(1001, 4, 2, lv=5)])])   # one room: a first play is by hand
# The challenge levels: the duel's arena is empty (the opponent is the NetPlayer); the infinite challenge's
# waves are its rooms in turn (one room a round), each a little stronger; the raid is its boss (99009) alone.
SPAWN['Challenge_Duel_easy'] = spawn_file([(1, [])])
SPAWN['Challenge_TimeAttack_easy'] = spawn_file([(w, [mob(1001, 5, 1, lv=w), mob(1001, 5, -1, lv=w)] + [mob(1002, 7, 2 * k, lv=w) for k in range(1 + w // 3)])
                                                 for w in range(1, 6)])
SPAWN['Challenge_SoloRaid_easy'] = spawn_file([(1, [mob(99009, 8, 0, lv=10)])])
# The Train Center: an empty cabin is won by beating its guard; a held cabin's arena is empty (the occupant is the NetPlayer).
SPAWN['TrainCenter_Guard_easy'] = spawn_file([(1, [mob(1001, 5, 0)])])
SPAWN['TrainCenter_Duel_easy'] = spawn_file([(1, [])])
def brain(seq):
    acts = ''.join('    <Action Type="%s" ParamStr="%s" ParamInt="%d" ParamInt2="0" />\n' % a for a in seq)
    return '<?xml version="1.0" encoding="utf-8"?>\n<MonsterBrain>\n  <Sequence>\n%s  </Sequence>\n</MonsterBrain>\n' % acts
BRAIN = {'Brain_1': brain([('Attack', '', 0)]),
         'Brain_2': brain([('Attack', '', 0), ('Attack', '', 0), ('Skill', 'goblinchief_skill_1', 1)])}

# ---------------------------------------------------------------------------------------------
# Localization: the keys the screens use (literal Localization.Get keys, the key patterns of UI_Helper and the
# windows, and the text keys named by the rows above). English, and Korean (KOREA, the language tab's "Korea") for
# the lobby's and the account info's texts: the NGUI table falls back to the first column for any other language
# or key. "{n}" only where the code formats the text with that many values.
LOC.update({
    # classes and enum names (UI_Helper)
    'NAME_STARFELL': 'Starfell', 'NAME_ELLY': 'Elly', 'NAME_GORDON': 'Gordon', 'NAME_WEAPONMASTER': 'Weapon Master',
    'STARFELL': 'Starfell', 'ELLY': 'Elly', 'GORDON': 'Gordon',
    'ENG_STARFELL': 'STARFELL', 'ENG_ELLY': 'ELLY', 'ENG_GORDON': 'GORDON',
    'DESC_STARFELL': 'A swordsman who strikes fast and guards with an energy shield.',
    'DESC_STARFELL_2': 'Close-range striker.',
    'DESC_ELLY': 'A gunner who fights from afar with twin pistols.', 'DESC_ELLY_2': 'Long-range shooter.',
    'DESC_GORDON': 'A giant who crushes foes with a heavy sword.', 'DESC_GORDON_2': 'Heavy fighter.',
    'EQUIP_CLASS_ALL': 'All classes',
    'TIME_DAY': '{0}d', 'TIME_HOUR': '{0}h', 'TIME_MINUTE': '{0}m', 'TIME_SECOND': '{0}s',
    'COUNTRY_KR': 'Korea', 'COUNTRY_US': 'United States', 'COUNTRY_JP': 'Japan', 'COUNTRY_TW': 'Taiwan',
    'COUNTRY_CN': 'China', 'COUNTRY_GLOBAL': 'Global', 'COUNTRY_ALL': 'Global',
})
for member, value in ENUM.items():
    for prefix, key in [('GDE_ItemGrade_', 'NAME_ITEMGRADE_'), ('GDE_ItemMainType_', 'NAME_ITEMMAINTYPE_'),
                        ('GDE_ItemSubType_', 'NAME_ITEMSUBTYPE_'), ('GDE_TrainGrade_', 'NAME_TRAINGRADE_'),
                        ('GDE_ShopCategory_', 'NAME_SHOPTAB_'), ('GDE_ItemMainOption_', 'NAME_MAINOPTION_'),
                        ('GDE_ItemSubOption_', 'NAME_SUBOPTION_')]:
        if member.startswith(prefix) and not member.endswith(('_None', '_Max')):
            words = re.sub(r'(?<=[a-z])(?=[A-Z])', ' ', member[len(prefix):])
            LOC.setdefault(key + member[len(prefix):].upper(), words)
LOC.update({'NAME_SUBOPTION_INCSKILLDAMAGE': 'Skill damage', 'NAME_SUBOPTION_INCCOMBODAMAGE': 'Combo damage',
            'NAME_SUBOPTION_INCCRITICAL': 'Critical rate', 'NAME_SUBOPTION_INCCRITICALDAMAGE': 'Critical damage',
            'NAME_SUBOPTION_HPABSORPTION': 'HP absorption', 'NAME_SUBOPTION_INCEXECUTION': 'Execution rate',
            'NAME_SUBOPTION_INCINTERRUPT': 'Interrupt rate', 'NAME_SUBOPTION_DECNEARDAMAGE': 'Melee damage taken',
            'NAME_SUBOPTION_DECFARDAMAGE': 'Ranged damage taken', 'NAME_SUBOPTION_INCMAXHP': 'Max HP',
            'NAME_SUBOPTION_INCMAXST': 'Max stamina', 'NAME_SUBOPTION_REGENSECHP': 'HP regen',
            'NAME_SUBOPTION_REGENSECST': 'Stamina regen', 'NAME_SUBOPTION_DECPOSIONDOTDAMAGE': 'Poison resistance',
            'NAME_SUBOPTION_DECFIREDOTDAMAGE': 'Fire resistance', 'NAME_SUBOPTION_DECFROZONDOTTIME': 'Frost resistance',
            'NAME_SUBOPTION_DECELECTRONICDOTTIME': 'Shock resistance', 'NAME_MAINOPTION_INCDAMAGE': 'Attack',
            'NAME_MAINOPTION_INCDEFENCE': 'Defence', 'NAME_MAINOPTION_NONE': 'None', 'NAME_ITEMSUBTYPE_FIREARM': 'Firearm', 'NAME_ITEMSUBTYPE_HEROEXP': 'Hero exp',
            'NAME_ITEMSUBTYPE_ITEMEXP': 'Gear exp', 'NAME_ITEMSUBTYPE_METAEXP': 'Metaforce', 'NAME_ITEMSUBTYPE_ACTUP': 'Act stone',
            'NAME_SHOPTAB_CONSUME': 'Items', 'NAME_SHOPTAB_BATTERY': 'Energy', 'NAME_SHOPTAB_CHALLENGEDEFAULT': 'Challenge Shop',
            'NAME_SHOPTAB_TRAINDEFAULT': 'Train Shop', 'NAME_SHOPTAB_CLASSGACHA': 'Class Box', 'NAME_SHOPTAB_GACHA': 'Box'})
LOC.update({
    # common buttons and words
    'OK': 'OK', 'CANCEL': 'Cancel', 'DELETE': 'Delete', 'RETRY': 'Retry', 'RESTART': 'Restart', 'GO_OUT': 'Leave',
    'COMMON': 'Common', 'DETAIL_INFO': 'Details', 'SIMPLE_INFO': 'Summary', 'SHOW_ALL': 'Show all', 'SHOP': 'Shop',
    'SKILL': 'Skill', 'RANK': 'Rank', 'UPGRADE': 'Upgrade', 'LEVEL_UP': 'Level Up', 'OPTION_CHANGE': 'Change Option',
    'QUALITY_CHANGE': 'Change Quality', 'CLASS_CHANGE': 'Change Class', 'RANDOMSUBOPTION': 'Random sub option',
    'EQUIP_ABLE': 'Equippable', 'GOTO_INVENTORY': 'Inventory', 'GO_TO_LOBBY': 'Lobby', 'GO_TO_LOBBY_TUTO': 'Go to Lobby',
    'GO_TO_WORLDMAP': 'World Map', 'DOWNLOAD': 'Download', 'DOWNLOAD_CHECK': 'Checking for updates...',
    'SCREEN_TOUCH': 'Touch the screen', 'BTN_CHARINFO': 'Hero Info', 'BTN_COMBOINFO': 'Combos', 'BTN_TUTO_SKIP': 'Skip',
    'AUTO_CLEAR': 'Auto Clear', 'STAGE_FILE': 'Stage', 'STAGE_FAIL': 'Stage Failed', 'STAGE_TIMEOVER': 'Time Over',
    'STAGE_CLEAR_REWARD': 'Pick a reward', 'STAGE_CLEAR_REWARD_AGAIN': 'Pick again for {0} gems',
    'ST_LACK': 'Not enough stamina', 'STAMINA_INFINITE': 'Unlimited stamina', 'DIFFICULTY_EASY': 'Easy',
    'DIFFICULTY_NORMAL': 'Normal', 'DIFFICULTY_HARD': 'Hard', 'CHARACTER_LEVEL': 'Hero Lv', 'TEAM_LV': 'Team Lv {0}',
    'TEAM_EXP': 'Team exp +{0}', 'REQUIRE_LEVEL': 'Requires Lv {0}', 'REQUIRE_TEAM_LEVEL': 'Requires team Lv {0}',
    'ACQUIRED_LV': 'Learned at Lv {0}', 'NO_MORE_LV': 'Max level', 'ITEM_ACT': 'Act {0} or higher',
    'ITEMMAT_COUNT': 'Materials', 'ITEMOWN_COUNT': 'Owned', 'ITEMSELECT_COUNT': 'Selected',
    'DESC_ITEMEXP_MAX': 'This gear is at max level.', 'DESC_ITEM_GAIN': 'You got an item.',
    'DESC_SUBOPTION_COUNT': '{0} sub options', 'DESC_SUBOPTION_RANDOM': '{0} random sub options',
    'COSTUMESUBOPTION_RANDOM': '{0} random options', 'NAME_ITEMQUALITY_HIGH': 'High', 'NAME_ITEMQUALITY_MIDDLE': 'Middle',
    'NAME_ITEMQUALITY_LOW': 'Low', 'POWERUP_ITEM_SUCCESS': 'Upgrade succeeded!', 'POWERUP_ITEM_FAIL': 'Upgrade failed.',
    'LEVELUP_SKILL_ENCHANT': 'Skill level up', 'DATE_YMD': '{0}-{1:00}-{2:00}',
    'RESET_TIMER_1': '{0}h {1}m', 'RESET_TIMER_2': '{0}:{1:00}', 'RESET_TIMER_3': '{0:00}:{1:00}:{2:00}',
    'LAST_PLAY_TIME_NOW': 'Online', 'LAST_PLAY_TIME_DAY': '{0} days ago', 'LAST_PLAY_TIME_HOUR': '{0} hours ago',
    'LAST_PLAY_TIME_MINUTE': '{0} minutes ago', 'RECEIVE_DAILYREWARD': 'You received the daily reward.',
    'TITLE_RECEIVE_DAILYREWARD': 'Daily Reward', 'MISSION_REPEAT_DAY': 'Daily', 'MISSION_REPEAT_CONTINUE': 'Quest',
    'MISSION_TEAM_EXP': 'Team exp', 'CHALLENGE_POINT': 'Challenge Points', 'CHALLENGE_POINTNAME': 'Challenge Point',
    'TRAIN_POINT': 'Train Points', 'TRAIN_KEY': 'Train Key', 'STORY_KEY': 'Energy', 'SPECIAL_KEY': 'Special Energy',
    'DUEL_RESET': 'Reset', 'POINTSHOP_RESET_BTN': 'Reset', 'DESC_POINTSHOP_RESET_BTN': 'Reset the shop list.',
    'CSCODE_COPY': 'Copied to the clipboard.', 'LANGUAGE_CHANGE': 'Language', 'DESC_LANGUAGE_CHANGE': 'Change the language? The screens will reload.',
    'DESC_FUNCTION_RESTART': 'Restart the game to apply.', 'GAME_NOTICE': 'Notice', 'SERVER_CHECK': 'The server is under maintenance.',
    'PERMISSION_DENIED': 'Permission denied.', 'PERMISSION_RATIONALE': 'The game needs storage access to save data.',
    'PUSH_BATTERY_FULL': 'Your energy is full!', 'PUSH_LAST_VISIT': 'Your heroes miss you!', 'DESC_ID_INPUT': 'Enter an ID',
    'DESC_STAGE_LOADERROR': 'The stage data could not be loaded.', 'TITLE_STAGE_LOADERROR': 'Load Error',
    'TITLE_UPDATESOON': 'Coming Soon', 'POP_DESC_UPDATESOON': 'This content is coming in an update.',
    'DESC_BTN_EXECUTION': 'Execution {0}%', 'DESC_COMBO_USE_ST': 'Uses {0} stamina',
    'DESC_STARTBUFF_1': 'Unlimited stamina', 'DESC_STARTBUFF_2': 'Auto skills', 'DESC_STARTBUFF_3': 'Attack up',
    'DESC_STARTBUFF_NONE': 'No buff selected', 'DESC_ACT': 'Act', 'DESC_CHAPTER': 'Chapter',
    'DESC_SPECIAL_ON_H': 'Open for {0}h', 'DESC_SPECIAL_OFF_H': 'Opens in {0}h', 'DESC_SPECIAL_OFF_D': 'Opens in {0}d',
    'SPECIAL_ITEMEARNING_INFO': 'Earn up to {0} items', 'SPECIAL_OFFER_1': 'Special Offer',
    'SPECIAL_OFFER_INFO_RENEWAL': 'The offers are renewed.', 'OPEN_EVENT_PACKAGE_18': 'Event Package',
    'DESC_PACKAGE_MONTHGEM': 'Your monthly package gives you {0} gems today.', 'BUY_IMPOSSIBLE_PRODUCT': 'This product cannot be bought.',
    'LEVELUP_MAX_INFINITE': 'Infinite Challenge unlocked', 'LEVELUP_MAX_METAFORCE': 'Metaforce unlocked',
    'LEVELUP_MAX_PVP': 'Duel unlocked', 'LEVELUP_MAX_RAID': 'Solo Raid unlocked', 'LEVELUP_MAX_SPECIAL': 'Special stages unlocked',
    'LEVELUP_MAX_TRAINCENTER': 'Train Center unlocked', 'NAME_MODE_STORY': 'Story', 'NAME_MODE_SPECIAL': 'Special',
    'NAME_MODE_SOLORAID': 'Solo Raid', 'NAME_MODE_TRAIN': 'Train Center', 'NAME_DUEL_1': 'Duel', 'NAME_TIMEATTACK_1': 'Infinite Challenge',
    'ACTIVE_SKILL': 'Active Skill', 'PASSIVE_SKILL': 'Passive Skill', 'METAFORCE': 'Metaforce', 'INVENTORY': 'Inventory',
    'WORLDMAP': 'World Map', 'RECEIVE': 'Receive', 'SKIP': 'Skip', 'LIMITED': 'Limited', 'DEATH': 'Defeated',
    'SELL_ALLSELECT': 'Select all', 'SELL_SELECTCANCEL': 'Deselect all', 'TAP_GAME_FRIEND': 'Game Friends',
    'ITEM_BTN_OPTIONCHANGE': 'Change Option', 'ITEM_BTN_QUALITYCHANGE': 'Change Quality',
    'DESC_ITEM_OPTIONCHANGE_CHECK': 'Change this option?', 'DESC_ITEM_HEROEXP': 'Gives hero exp.',
    'DESC_ITEM_ITEMEXP': 'Gives gear exp.', 'DESC_ITEM_METAEXP': 'Raises a metaforce.', 'TITLE_MISSION_REWARD': 'Mission Reward',
    'TITLE_QUEST_REWARD': 'Quest Reward',
    # login, account, nickname
    'LOGIN_GOOGLE': 'Google', 'LOGIN_FACEBOOK': 'Facebook', 'LOGIN_EMAIL': 'Email', 'LOGIN_GAMECENTER_NEED': 'Sign in to Game Center first.',
    'LOGIN_CAUTIONS': 'Guest data is lost when the app is removed.', 'LOGIN_DESC_2': 'Sign in to keep your progress.',
    'LOGIN_DESC_3': 'Play as a guest?', 'LOGIN_DESC_4': 'This account is linked to another player.',
    'LOGIN_DESC_7': 'Link your account with {0}?', 'LOGIN_DESC_8': 'The account is linked.',
    'LOGIN_ACCESS_FAIL': 'Could not sign in.', 'LOGIN_ACCESS_END': 'Signed out.', 'LOGINDESC_BLOCK_DATE': 'Blocked until',
    'LOGINDESC_BLOCK_REASON': 'Reason', 'ACCOUNT_BLOCK': 'This account is blocked.',
    'ACCOUNT_CONNECT_RELEASE': 'Unlink the account?', 'ACCOUNT_CONNECT_RELEASE_RESTART': 'The account was unlinked. The game restarts.',
    'SYSTEM_MSG_RETRY_CONNECT_TO_SERVER_TITLE': 'Reconnecting', 'SYSTEM_SERVER_ACCESS_CANCEL': 'Connection cancelled.',
    'CREATE_NICKNAME_FAIL_1': 'The nickname is too short (6 letters at least).', 'CREATE_NICKNAME_FAIL_2': 'The nickname is too long (16 letters at most).',
    'NICKNAME_OVERLAP': 'This nickname is already taken.', 'CAN_NOT_USE_NICK_NAME': 'This nickname cannot be used.',
    'FENRETO_APPPUSH_AGREE': 'You agreed to push messages ({0}-{1}-{2}).',
    'FENRETO_APPPUSH_REFUSAL': 'You refused push messages ({0}-{1}-{2}).',
    'GETCHARACTER_INFORMATION': 'How to get: {0}', 'TOOLTIP_GETCHARACTER_1': 'Your first hero',
    'TOOLTIP_GETCHARACTER_2': 'Clear stage 1-1', 'TOOLTIP_GETCHARACTER_3': 'Clear stage 1-2',
    'SKILL_TOOLTIP_GETCHARACTER_1': 'Joins after stage 1-1.', 'SKILL_TOOLTIP_GETCHARACTER_2': 'Joins after stage 1-2.',
    'POP_EXPLIAN_GETCHARACTER_0': 'Clear stage 1-1 to get this hero.', 'POP_EXPLIAN_GETCHARACTER_1': 'Clear stage 1-2 to get this hero.',
    'POP_TITLE_GETCHARACTER': 'New Hero',
    # popups
    'POP_TITLE_INFORM': 'Notice', 'POP_TITLE_NOTICE': 'Notice', 'POP_TITLE_SERVER_ERR': 'Server Error',
    'POP_DESC_SERVER_ERR': 'Server error ({0}).', 'POP_DESC_SERVER_DELAY': 'The server is not responding.',
    'POP_DESC_SERVER_DOWN': 'The server is down.', 'POP_DESC_NOTICE_SERVERDOWN': 'The server is under maintenance.',
    'POP_TITLE_CONNECTION_GAME': 'Connection', 'POP_EXPLIAN_CONNECTION_GAME': 'The connection was lost. Reconnect?',
    'POP_TITLE_OVERLAP_LOGIN': 'Duplicate Login', 'POP_EXPLIAN_OVERLAP_LOGIN': 'This account signed in somewhere else.',
    'POP_DESC_OVERLAP_RESTART': 'The game restarts.', 'POP_TITLE_GAMEEXIT': 'Quit', 'POP_EXPLIAN_GAMEEXIT': 'Quit the game?',
    'POP_TITLE_DOWNLOAD': 'Download', 'POP_DESC_DOWNLOAD': 'Additional data will be downloaded.',
    'POP_TITLE_NEW_VERSION_RELEASE': 'Update', 'POP_DESC_NEW_VERSION_RELEASE': 'A new version is out. Please update.',
    'POP_TITLE_NOT_SUPPORT_VERSION': 'Update', 'POP_DESC_NOT_SUPPORT_VERSION': 'This version is no longer supported.',
    'POP_TITLE_MOVEMARKET': 'Store', 'POP_DESC_MOVEMARKET': 'Go to the store?', 'POP_TITLE_PAYMENT_ERR': 'Payment',
    'POP_DESC_PAYMENT_ERR': 'The payment failed.', 'POP_TITLE_ITEMBUY': 'Buy', 'POP_EXPLIAN_ITEMBUY': 'Buy this item?',
    'POP_TITLE_ITEM_NONE_GOLD': 'Not Enough Gold', 'POP_DESC_ITEM_NONE_GOLD': 'You do not have enough gold.',
    'POP_TITLE_ITEM_NONE_GEM': 'Not Enough Gems', 'POP_EXPLIAN_LACKGEM': 'You do not have enough gems.',
    'POP_EXPLIAN_LACKGOLD': 'You do not have enough gold.', 'POP_EXPLIAN_LACKKEY': 'You do not have enough energy.',
    'POP_TITLE_SENARIO_LACKKEY': 'Not Enough Energy', 'POP_TITLE_SPECIAL_LACKKEY': 'Not Enough Special Energy',
    'POP_EXPLIAN_SPECIAL_LACKKEY': 'You do not have enough special energy.', 'POP_TITLE_KEYBUY_FAIL': 'Energy',
    'POP_EXPLIAN_KEYBUY_FAIL': 'You can hold at most {0} energy.', 'POP_TITLE_INVEN_FULL': 'Inventory Full',
    'POP_DESC_INVEN_FULL': 'Your inventory is full.', 'POP_TITLE_COSTUME_FULL': 'Costumes Full',
    'POP_DESC_COSTUME_FULL': 'Your costume slots are full.', 'POP_TITLE_SELL': 'Sell',
    'POP_DESC_SELL_1': 'Sell {0} for {1} gold?', 'POP_DESC_SELL_2': 'Sell {0} (rare included) for {1} gold?',
    'POP_DESC_SELL_3': 'Sell for {0} gold?', 'POP_DESC_SELL_4': 'Sell (rare included) for {0} gold?',
    'POP_TITLE_ITEM_REPURCHASE': 'Buy Back', 'POP_DESC_ITEM_REPURCHASE': 'Buy back for {0}?',
    'POP_TITLE_ITEMCLASSCHANGE': 'Change Class', 'POP_DESC_ITEMCLASSCHANGE': 'Change the class of this gear?',
    'POP_TITLE_PREFERMENT_CHECK': 'Act Up', 'POP_DESC_PREFERMENT_CHECK': 'Raise the act of this gear?',
    'POP_TITLE_PREFERMENT_FAIL': 'Act Up', 'POP_DESC_PREFERMENT_FAIL': 'This gear is already at the highest act.',
    'POP_DESC_PREFERMENT_GRADE': 'Only legendary gear can act up.', 'POP_DESC_PREFERMENT_ACTFAIL': 'Clear more acts first.',
    'POP_TITLE_PREFERMENT_STONE_LACK': 'Act Up', 'POP_DESC_PREFERMENT_STONE_LACK': 'You need more act stones.',
    'POP_TITLE_PREFERMENT_RESULT': 'Act Up', 'POP_DESC_PREFERMENT_SUCCESS': 'The act went up!',
    'POP_TITLE_PREFERMENT_FAILURE': 'Act Up Failed', 'POP_TITLE_ITEM_NONE_UPGRADE': 'Upgrade',
    'POP_DESC_ITEM_NONE_UPGRADE': 'You need more upgrade stones.', 'POP_ITEMLVUPWARNING': 'Rare materials are selected. Continue?',
    'POP_TITLE_ITEMEXP': 'Gear Exp', 'POP_TITLE_ITEM_USE': 'Use Item', 'POP_QUALITYCHAGE_1': 'Change the quality?',
    'POP_MAIL_DELETE': 'Delete the mail?', 'POP_MAIL_GETITEM': 'You received the attachments.',
    'POP_TITLE_COUPON_REWARD': 'Coupon Reward', 'POP_TITLE_TUTORIAL_COMPLETE': 'Tutorial Complete',
    'POP_DESC_TUTORIAL_COMPLETE': 'You finished the tutorial!', 'POP_DESC_END_TUTORIAL': 'End the tutorial?',
    'POP_BATTLEEND_LOBBY': 'Return to the lobby?', 'POP_BATTLEEND_WORLDMAP': 'Return to the world map?',
    'POP_BATTLEEND_TUTO': 'Leave the tutorial?', 'POP_DESC_OPENCONTENTS': 'Opens at team level {0}.',
    'POP_DESC_OPENCONTENTS_NAME': 'Locked', 'POP_TITLE_NEWAREA_OPEN': 'Chapter {0} Opened!', 'POP_TASK_NEWAREA_LEVEL_H': 'Hard mode of Chapter {0} opened.',
    'NEWAREA_OPEN_STORY_1': 'The mist border lies ahead.', 'NEWAREA_OPEN_STORY_2': 'A new land appears.',
    'POP_TITLE_CHALLENGE': 'Challenge', 'POP_DESC_CHALLENGE_LOCK': 'The challenge is closed now.',
    'POP_DESC_CHALLENGE_GOTO_LOBBY': 'Return to the lobby?', 'POP_NAME_CHALLENGERESETINFO': 'Challenge',
    'POP_DESC_CHALLENGERESETINFO': 'No entries left today. Reset them to enter again.', 'POP_CHALLENGERESET_NAME': 'Reset Entries',
    'POP_CHALLENGERESET_COMFIRM': 'Reset your entries for {0} gems?', 'POP_DESC_DUEL_RESET': 'Reset your duel entries?',
    'POP_TITLE_PVP': 'Duel', 'POP_DESC_PVP_GOTO_LOBBY': 'Leave the duel?', 'POP_TITLE_PVP_VICTORY_REWARD': 'Win Streak',
    'POP_EXPLIAN_PVP_VICTORY_REWARD': 'You earned a win streak reward.', 'PVP_DESC_SUCCESSIVE_VICTORY_GIVE': 'Gems for every {0} wins in a row',
    'POP_TITLE_FRIENDPOINT_FULL': 'Friend Points', 'POP_DESC_FRIENDPOINT_FULL': 'Your friend points are full.',
    'POP_TITLE_FRIENDPOINT_BUY_FAIL': 'Friend Points', 'POP_DESC_FRIENDPOINT_BUY_FAIL': 'Not enough friend points.',
    'POP_POINTSHOP_BUY_FAIL': 'Purchase Failed', 'POP_POINTSHOP_BUY_FAIL_EXPLIAN': 'You do not have enough points.',
    'POP_SHOP_COSTUM_BUY_NAME': 'Buy Costume', 'POP_SHOP_COSTUM_BUY_EXPLAIN': 'Buy this costume?',
    'POP_SHOP_COSTUM_BUYALL_NAME': 'Buy Set', 'POP_SHOP_COSTUM_BUYALL_EXPLAIN': 'Buy the whole set for {0} gems?',
    'POP_TITLE_GUEST_MONTHGEM': 'Monthly Gems', 'POP_DESC_GUEST_MONTHGEM': 'Guests cannot buy this package.',
    'POP_PACKAGE_MONTHGEM': 'Monthly Gems', 'POP_DESC_PACKAGE': 'No package is on sale right now.', 'POP_DESC_CHAT_ERR': 'The message could not be sent.',
    # chat and friends
    'CHAT_NORMAL': 'Chat', 'CHAT_SYSTEM': 'System', 'CHAT_NOFIFY': 'Notice', 'CHAT_TIP': 'Tip',
    'CHAT_SERVER_ACCESS': 'Connected to the chat server.', 'CHAT_CURRENT_CHANNEL': 'Channel {0}',
    'CHAT_DESC_ITEM_GAIN': 'got an item!', 'DESC_CHANNEL_ENTER': 'Entered channel {0}.',
    'DESC_CHANNEL_ENTER_ERROR_FULL': 'The channel is full.', 'DESC_CHANNEL_ENTER_ERROR_NONE': 'The channel does not exist.',
    'DESC_CHAT_BAN': 'You cannot chat for {0} seconds.', 'DELETE_FRIEND': 'Delete Friend', 'DESC_DELETE_FRIEND': 'Delete this friend?',
    'DESC_DELETE_FRIEND_ERROR': 'You can delete {0} friends a day.', 'DESC_ALREADY_DELETED_FRIEND': 'This player is not available.',
    'DESC_ADDITION_FRIEND': ': accept the friend request?', 'POP_ADDITION_FRIEND': 'Add Friend', 'DESC_INVITE_FRIEND': ': send a friend request?',
    'POP_INVITE_FRIEND': 'Friend Request', 'DESC_INVITE_ERROR_MY': 'You can send {0} requests a day.',
    'DESC_FRIEND_LIST_FULL': 'Your friend list is full.', 'DESC_REJECT_FRIEND': ': reject the friend request?', 'POP_REJECT_FRIEND': 'Reject',
    'FRIEND_ACCEPT_FAIL': 'Could not accept.', 'FRIEND_DELETE_FAIL': 'Could not delete.', 'FRIEND_INVITE_FAIL': 'Request Failed',
    'POP_SENDING_GIFT': 'Friend Points',
    # mail
    'DESC_MAIL_SENDER_SYSTEM': 'System', 'MAIL_TITLE_GIFT': 'Gift', 'MAIL_DESC_GIFT': 'A gift from {0}.', 'MAIL_SENT_WEEK_PVP': 'Duel',
    'MAIL_TITLE_WEEK_PVP': 'Weekly Duel Reward', 'MAIL_DESC_WEEK_PVP': 'Rank {0} in this week\'s duel.',
    'MAIL_SENT_WIN_PVP': 'Duel', 'MAIL_TITLE_WIN_PVP': 'Win Streak Reward', 'MAIL_DESC_WIN_PVP': '{0} wins in a row.',
    'MAIL_SENT_WEEK_INFINITE': 'Infinite Challenge', 'MAIL_TITLE_WEEK_INFINITE': 'Weekly Challenge Reward',
    'MAIL_DESC_WEEK_INFINITE': 'Rank {0} in this week\'s challenge.', 'MAIL_SENT_WEEK_RAID': 'Solo Raid',
    'MAIL_TITLE_WEEK_RAID': 'Weekly Raid Reward', 'MAIL_DESC_WEEK_RAID': 'Rank {0} in this week\'s raid.',
    # metaforce and materials
    'META_METAOWN_EA': 'Owned: {0}', 'METAFORCE_GET': 'Metaforce obtained', 'METAFORCE_POSSESSION_TOTAL': 'Metaforce owned',
    'METAFORCE_AGILITY_GET': 'Agility obtained', 'METAFORCE_AGILITY_POSSESSION_TOTAL': 'Agility owned',
    'METAFORCE_CONSENTRATION_GET': 'Concentration obtained', 'METAFORCE_CONSENTRATION_POSSESSION_TOTAL': 'Concentration owned',
    'METAFORCE_DETAIL_GET': 'Detail obtained', 'METAFORCE_DETAIL_POSSESSION_TOTAL': 'Detail owned',
    'METAFORCE_STRENGTH_GET': 'Strength obtained', 'METAFORCE_STRENGTH_POSSESSION_TOTAL': 'Strength owned',
    'NAME_METASTAT_AGILITY': 'Agility', 'NAME_METASTAT_CONSENTRATION': 'Concentration', 'NAME_METASTAT_DETAIL': 'Detail',
    'NAME_METASTAT_STRENGTH': 'Strength', 'NAME_METASTAT_ATK': 'Attack', 'NAME_METASTAT_DEFENCE': 'Defence',
    'NAME_METASTAT_MAXHP': 'Max HP', 'NAME_METASTAT_MAXST': 'Max stamina', 'NAME_METAEXPLAIN_1': 'Max stamina +{0}',
    'NAME_METAEXPLAIN_2': 'Max HP +{0}', 'NAME_METAEXPLAIN_3': 'Attack +{0}', 'NAME_METAEXPLAIN_4': 'Defence +{0}',
    'ACTUP_GET': 'Act stone obtained', 'ACTUP_GET_POSSESSION_TOTAL': 'Act stones owned', 'ACTUP_W_GET': 'Weapon act stone obtained',
    'ACTUP_W_POSSESSION_TOTAL': 'Weapon act stones owned', 'ACTUP_A_GET': 'Armor act stone obtained',
    'ACTUP_A_POSSESSION_TOTAL': 'Armor act stones owned', 'ENCJEWEL_GET': 'Powder obtained', 'ENCJEWEL_POSSESSION_TOTAL': 'Powder owned',
    'UPSTONE_GET': 'Upgrade stone obtained', 'UPSTONE_POSSESSION_TOTAL': 'Upgrade stones owned',
    'STAGE_SPECIAL_EXPLAIN': 'Special stages give materials.', 'STAGE_SPECIAL_EXPLAIN_1': 'Gear exp materials drop here.',
    'STAGE_SPECIAL_EXPLAIN_2': 'Upgrade stones drop here.', 'STAGE_SPECIAL_METAFORCE_EXPLAIN': 'Metaforce drops here.',
    'STAGE_SPECIAL_METAFORCE_EXPLAIN_1': 'Agility', 'STAGE_SPECIAL_METAFORCE_EXPLAIN_2': 'Concentration',
    'STAGE_SPECIAL_METAFORCE_EXPLAIN_3': 'Detail', 'STAGE_SPECIAL_METAFORCE_EXPLAIN_4': 'Strength',
    'SPECIAL_MONSTER_LV_1': 'Monster Lv 5', 'METAFORCE_MONSTER_LV_1': 'Monster Lv 5', 'SPECIALBOSS_1_1': 'Stone Golem',
    # skills
    'SKILL_INC_AP': 'Attack up', 'SKILL_INC_DP': 'Defence up', 'SKILL_INC_HP': 'Max HP up', 'SKILL_INC_STAMINA': 'Stamina up',
    'SKILL_INC_CRITICAL_PROB': 'Critical rate up', 'SKILL_INC_CRITICAL_DMG': 'Critical damage up',
    'DESC_INC_AP_0': 'Raises attack.', 'DESC_INC_DP_0': 'Raises defence.', 'DESC_INC_HP_0': 'Raises max HP.',
    'DESC_INC_STAMINA_0': 'Raises stamina.', 'DESC_INC_CRITICAL_PROB_0': 'Raises critical rate.',
    'DESC_INC_CRITICAL_DMG_0': 'Raises critical damage.', 'DESC_SKILLEMPTY': 'Not learned yet.',
    'DESC_SKILLEMPTY_LIGHT_OF_SWORD': 'Learned at Lv 3.', 'DESC_SKILLEMPTY_SHIELD': 'Learned at Lv 5.',
    'DESC_SKILLEMPTY_MULTISHOT': 'Learned at Lv 3.', 'DESC_SKILLEMPTY_CONFUSE': 'Learned at Lv 5.',
    'DESC_SKILLEMPTY_STUNCRY': 'Learned at Lv 3.', 'DESC_SKILLEMPTY_ATKUPCRY': 'Learned at Lv 5.',
    # stages, acts, difficulty
    'DESC_ACT1': 'Act 1', 'DESC_CHAPTER1': 'Act 1 - The Mist Border', 'DESC_CHAPTERINFO_1': 'Goblins raid the border villages.',
    'ACTBOSS_1_1': 'Goblin Chief', 'ACTBOSS_1_2': 'Goblin Chief', 'StageDesc_101': 'Drive the goblins out of their outpost.',
    'StageDesc_102': 'Defeat the goblin chief in his camp.', 'StageDesc_10000': 'Learn to fight.',
    'StageDesc_10101': 'Break golems for polishing powder.',
    'DESC_DIFFICULTY_NORMAL_1': 'Monsters are stronger.', 'DESC_DIFFICULTY_NORMAL_2': 'Better rewards.',
    'DESC_DIFFICULTY_NORMAL_3': 'Requires Lv 10.', 'DESC_DIFFICULTY_HARD_1': 'Monsters are much stronger.',
    'DESC_DIFFICULTY_HARD_2': 'The best rewards.', 'DESC_DIFFICULTY_HARD_3': 'Requires Lv 20.',
    # tooltips and tips
    'TOOLTIP_HELP_STORY': 'Clear story stages to advance.', 'TOOLTIP_HELP_SPECIAL': 'Special stages give materials.',
    'TOOLTIP_HELP_CHALLENGE1': 'Fight other players.', 'TOOLTIP_HELP_CHALLENGE2': 'Survive as many waves as you can.',
    'TOOLTIP_HELP_CHALLENGE3': 'Deal as much damage as you can.', 'TOOLTIP_HELP_FRIEND': 'Send gifts to your friends.',
    'TOOLTIP_HELP_INVENTORY': 'Equip, upgrade and sell your gear.', 'TOOLTIP_HELP_INVENTORY_NAME': 'Inventory',
    'TOOLTIP_HELP_SKILL': 'Spend gold to level up skills.',
    'TIP_COMBAT_01': 'Roll to dodge strong attacks.', 'TIP_STORY_01': 'Clear stages to unlock new heroes.',
    'TIP_SPECIAL_01': 'Special stages give upgrade materials.', 'TIP_PVP_01': 'Win duels to climb the ranking.',
    'TIP_INFINITE_01': 'Waves get harder over time.', 'TIP_RAID_01': 'Deal damage fast before time runs out.',
    'TIP_ETC_01': 'Check your mail for gifts.', 'TIP_ETC_02': 'Daily missions reset every day.',
    # the intro tutorial (IntroTutoStep_*)
    'TUTORIAL_0': 'Well done!', 'TUTORIAL_1': 'Drag the joystick to move.', 'TUTORIAL_2': 'Tap X to attack.',
    'TUTORIAL_3': 'Tap the execution button to finish a downed enemy.', 'TUTORIAL_4': 'Tap a skill button to use a skill.',
    'TUTORIAL_5': 'Roll {0} times to dodge.', 'TUTORIAL_6': 'Tap a hero portrait to switch heroes.',
    'TUTORIAL_27': 'Chain attacks into a combo.', 'TUTORIAL_51': 'Execution finishes a downed enemy at once.',
    'TUTORIAL_52': 'Combos appear in this list.', 'TUTORIAL_53': 'Skills have a cool time.', 'TUTORIAL_54': 'Your other heroes wait here.',
    'TUTORIAL_57': 'The enemy is down!', 'TUTORIAL_58': 'Tap here to see your combos.', 'TUTORIAL_59': 'The ambush button calls your team.',
    'TUTORIAL_60': 'Combos fill the ambush gauge.', 'TUTORIAL_61': 'The gauge is full!', 'TUTORIAL_62': 'Tap the ambush button.',
    'TUTO_FREEREVIVE_2': 'Free revive', 'TUTO_FREEREVIVE_3': 'Revive with gems to fight on.',
    # block reasons
    'BLOCKTYPE_SLANG': 'Abusive language', 'BLOCKTYPE_INFOCHANGE': 'Account change', 'BLOCKTYPE_SERVERINACTIVE': 'Server inactive',
    'BLOCKTYPE_CHAROVER': 'Character limit', 'BLOCKTYPE_ADVERTISE': 'Advertising', 'BLOCKTYPE_BREAKGAMERULE': 'Rule violation',
    'BLOCKTYPE_CURSECOMPANY': 'Abuse', 'BLOCKTYPE_PERSONALINFO': 'Personal information', 'BLOCKTYPE_WRONGNAMING': 'Bad name',
    'BLOCKTYPE_IMPERSONATEGM': 'Impersonating staff', 'BLOCKTYPE_SYSTEMBUG': 'Bug abuse', 'BLOCKTYPE_USEHACK': 'Hacking',
    'BLOCKTYPE_DATACHANGE': 'Data tampering', 'BLOCKTYPE_CHEAT': 'Cheating', 'BLOCKTYPE_STEALACCOUNT': 'Account theft',
    'BLOCKTYPE_INVALIDCONN': 'Invalid connection', 'BLOCKTYPE_ETC': 'Other',
})

# The second language's column: the lobby's heroes and top bar, the account info window and its language tab.
KOREA = {
    'NAME_STARFELL': '스타펠', 'NAME_ELLY': '엘리', 'NAME_GORDON': '고든', 'GETCHARACTER_INFORMATION': '획득 방법: {0}',
    'TOOLTIP_GETCHARACTER_1': '첫 번째 영웅', 'TOOLTIP_GETCHARACTER_2': '스테이지 1-1 클리어', 'TOOLTIP_GETCHARACTER_3': '스테이지 1-2 클리어',
    'RESET_TIMER_1': '{0}시간 {1}분', 'RESET_TIMER_2': '{0}:{1:00}',
    'COUNTRY_KR': '대한민국', 'COUNTRY_US': '미국', 'COUNTRY_JP': '일본', 'COUNTRY_TW': '대만', 'COUNTRY_CN': '중국',
    'COUNTRY_GLOBAL': '글로벌', 'COUNTRY_ALL': '글로벌', 'CSCODE_COPY': '클립보드에 복사했습니다.',
    'LANGUAGE_CHANGE': '언어', 'DESC_LANGUAGE_CHANGE': '언어를 변경할까요? 화면을 다시 불러옵니다.',
    'FENRETO_APPPUSH_AGREE': '푸시 메시지 수신에 동의했습니다 ({0}-{1}-{2}).',
    'FENRETO_APPPUSH_REFUSAL': '푸시 메시지 수신을 거부했습니다 ({0}-{1}-{2}).',
}

# ---------------------------------------------------------------------------------------------
def write(path, data):
    os.makedirs(os.path.dirname(path), exist_ok=True)
    with open(path, 'wb') as f:
        f.write(data)

def zipped(entries):
    buf = io.BytesIO()
    with zipfile.ZipFile(buf, 'w', zipfile.ZIP_DEFLATED) as z:
        for name in sorted(entries):
            z.writestr(zipfile.ZipInfo(name, (1980, 1, 1, 0, 0, 0)), entries[name], zipfile.ZIP_DEFLATED)
    return buf.getvalue()

def main():
    tables = {}
    for name, cols, rows in TABLES:
        tables[name + '.bytes'] = pack_table(cols, rows)
        write(os.path.join(HERE, 'GameBytes', name + '.bytes'), tables[name + '.bytes'])
        print('%-32s %4d rows' % (name, len(rows)))
    write(os.path.join(HERE, 'Bundles', 'gamebytes.unity3d'), zipped(tables))
    write(os.path.join(HERE, 'Bundles', 'monsterspawninfo.unity3d'),
          zipped({k + '.xml': v.encode('utf-8') for k, v in SPAWN.items()}))
    write(os.path.join(HERE, 'Bundles', 'monsterbrain.unity3d'), zipped({k + '.xml': v.encode('utf-8') for k, v in BRAIN.items()}))
    write(os.path.join(HERE, 'Bundles', 'playerinfo.unity3d'), zipped({k: v.encode('utf-8') for k, v in PLAYERINFO.items()}))
    out = io.StringIO()
    w = csv.writer(out, lineterminator='\n')
    w.writerow(['KEY', 'English', 'Korea'])
    for k in sorted(LOC):
        w.writerow([k, LOC[k], KOREA.get(k, '')])
    write(LOC_OUT, out.getvalue().encode('utf-8'))
    print('localization: %d keys' % len(LOC))

if __name__ == '__main__':
    main()
