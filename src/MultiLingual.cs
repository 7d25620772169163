/*
 * Translates fixed English interface strings into the device's language. The object keeps one live
 * copy of itself in a static field so other code can reach it. Awake records
 * Application.systemLanguage once. translateThis then compares the exact English text it receives
 * against a switch of known keys. For a known key it returns the translation for the recorded
 * language. If the key is unknown, or the language has no line for that key, it returns the input
 * string unchanged, so English is what callers get by default. Awake has to run before the first
 * call, because translateThis does not read the device language itself.
 */
using UnityEngine;

/// <summary>
/// Because this is a MonoBehaviour, Unity calls Awake only after the component is attached to a
/// GameObject in a loaded scene. Creating the class with new gives an object whose Awake never
/// runs, so its systemLanguage would keep its serialized or default value instead of the device
/// language.
/// </summary>
public class MultiLingual : MonoBehaviour
{
    /// <summary>
    /// Holds the component that won the singleton check in Awake; callers reach translateThis
    /// through it. It stays null until some MultiLingual has run Awake, so calling
    /// instance.translateThis before then throws a NullReferenceException in the caller. When the
    /// owning GameObject is destroyed, for example with its scene, Unity's overloaded equality
    /// makes this field compare equal to null. The next MultiLingual to wake up then passes the
    /// null check and takes its place.
    /// </summary>
    public static MultiLingual instance;
    /// <summary>
    /// Read on every translateThis call, so it decides which branch each case takes. Awake
    /// overwrites it with the device language, so a value set in the Inspector matters only until
    /// Awake runs. Code that assigns a different SystemLanguage here later at runtime changes every
    /// translation returned after that, without any other step. Any value the switch does not test,
    /// such as English, Unknown or Danish, makes every known key come back as its English text.
    /// </summary>
    public SystemLanguage systemLanguage;

    /// <summary>
    /// Runs once per component when its object is created or loaded. It first settles which
    /// component is the shared one, then caches the device language. The language is read only
    /// here, so a change to the device language while the game runs is not seen until a new
    /// MultiLingual wakes up.
    /// </summary>
    void Awake()
    {
        // The first MultiLingual to wake becomes the shared one. The instance != this test in the
        // else branch stops the current instance from destroying itself if Awake is ever called on
        // it a second time.
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            // A second MultiLingual removes its whole GameObject, not only this component, so
            // other components on that object go with it. Unity's Destroy is deferred to the end
            // of the frame, so execution carries on to the next statement. The duplicate sets its
            // own systemLanguage there, which is harmless because callers use only the shared
            // instance.
            Destroy(gameObject);
        }

        // Cached once per component, so each translateThis call compares against this enum value
        // rather than asking Unity for the language again. The same value is stored whether this
        // component became the instance or is about to be destroyed.
        systemLanguage = Application.systemLanguage;
    }

    /// <summary>
    /// Looks up the caller's English string and returns its translation for the cached language.
    /// There are two fallbacks, and both return the argument untouched: a key that matches no case,
    /// and a known key whose case has no line for the current language. The result is therefore
    /// never an empty placeholder. For example, with systemLanguage German, "Later" gives "Später";
    /// with English, "Later" gives "Later"; and "later" gives "later" in every language because it
    /// matches no key.
    /// </summary>
    public string translateThis(string input)
    {
        // A C# switch on a string compares the whole string ordinally. Case, punctuation, spaces
        // and newline characters must all be identical, and no prefix or substring matching takes
        // place. A null argument matches no case label and reaches the final return, so null comes
        // back as null and no exception is thrown. The compiler rejects duplicate case labels, so
        // each English key can appear only once here.
        switch (input)
        {
            // The key is a full question including the capital H and the closing question mark, so
            // a caller that trims or reformats it gets the English text back. With systemLanguage
            // Spanish, this key returns "¿Cuánto te gusta Gravity?". The name Gravity keeps its
            // Latin spelling inside each translation here.
            case "How much do you like Gravity?":
                {
                    // Each line compares the single cached enum value, so at most one condition in
                    // a case can be true, and the first one that matches returns at once. The
                    // order of the lines therefore does not change any result; it only sets how
                    // many comparisons run before a match. A language tested near the end, or not
                    // tested at all, goes through all nineteen comparisons in this case.
                    if (systemLanguage == SystemLanguage.German) { return "Wie gefällt dir Gravity?"; }
                    if (systemLanguage == SystemLanguage.Arabic) { return "كم تحب Gravity؟"; }
                    if (systemLanguage == SystemLanguage.Spanish) { return "¿Cuánto te gusta Gravity?"; }
                    if (systemLanguage == SystemLanguage.French) { return "Aimez-vous Gravity?"; }
                    if (systemLanguage == SystemLanguage.Italian) { return "Quanto ti piace Gravity?"; }
                    // The pieces joined with + here are all string literals. C# folds constant
                    // concatenations into a single literal at compile time, so this line returns
                    // one fixed string, just like the single-literal lines. Keeping "Gravity" as
                    // its own piece only affects how the source reads, not the runtime cost.
                    if (systemLanguage == SystemLanguage.Hebrew) { return "כמה אתה אוהב "+"Gravity" + "?"; }
                    // Japanese here is built the same way: the three literal pieces join into one
                    // compile-time string, with the name Gravity placed between them. Reordering
                    // the pieces changes where the name sits in the returned text and nothing
                    // else.
                    if (systemLanguage == SystemLanguage.Japanese) { return "どのくらいの"+"Gravity" + "が好きですか？"; }
                    if (systemLanguage == SystemLanguage.Korean) { return "얼마나 "+"Gravity"+"를 좋아하니?"; }
                    if (systemLanguage == SystemLanguage.Dutch) { return "Hoeveel vind je van "+"Gravity" + "?"; }
                    // The leading space sits inside the second literal rather than at the end of
                    // the first. The returned text is the same either way, but any edit must keep
                    // exactly one space so that the words and Gravity stay separated.
                    if (systemLanguage == SystemLanguage.Norwegian) { return "Hvor mye liker du"+" Gravity"+ "?"; }
                    if (systemLanguage == SystemLanguage.Polish) { return "Jak bardzo lubisz " + "Gravity" + "?"; }
                    if (systemLanguage == SystemLanguage.Portuguese) { return "Quanto você gosta de "+"Gravity" + "?"; }
                    if (systemLanguage == SystemLanguage.Russian) { return "Сколько вам нравится "+"Gravity?"; }
                    if (systemLanguage == SystemLanguage.Swedish) { return "Hur mycket tycker du om "+"Gravity?"; }
                    if (systemLanguage == SystemLanguage.Thai) { return "คุณชอบ"+" Gravity"+" มากแค่ไหน?"; }
                    // In Turkish the name Gravity comes first in the sentence, so a caller must
                    // not assume the translated text starts the same way the English key does.
                    if (systemLanguage == SystemLanguage.Turkish) { return "Gravity" + " i ne kadar seviyorsun?"; }
                    if (systemLanguage == SystemLanguage.Vietnamese) { return"Bạn thích "+"Gravity"+" bao nhiêu?"; }
                    if (systemLanguage == SystemLanguage.ChineseSimplified) { return"你喜欢"+"Gravity"+"多少？"; }
                    if (systemLanguage == SystemLanguage.ChineseTraditional) { return"你喜歡" + "Gravity" + "多少？"; }
                    // Reached when the key matched but the cached language has none of the
                    // branches above, for example SystemLanguage.English or Danish. The English
                    // key itself is returned, so the caller still shows readable text. Every case
                    // in this switch ends with this same statement, which also meets C#'s rule
                    // that a case section may not fall through into the next one.
                    return (input);
                }
            // The key contains a colon followed by a single newline character, which the \n escape
            // produces in C# source. The caller's string must hold that newline. A string holding
            // the two characters backslash and n does not match and comes back unchanged. The same
            // applies to the other keys written with \n.
            case "HOLD:\nGRAVITY ON":
                {
                    // German keeps the two-line shape of the key by putting its own newline after
                    // the colon. With systemLanguage German, the returned text is "Halten:" on the
                    // first line and "Schwerkraft an" on the second.
                    if (systemLanguage == SystemLanguage.German) { return "Halten:\nSchwerkraft an"; }
                    // Several translations in this case, such as Arabic, Hebrew, Japanese, Korean
                    // and the two Chinese lines, contain no newline. The label showing this text
                    // gets one line for these languages and two lines for most others, so its
                    // layout has to fit both shapes.
                    if (systemLanguage == SystemLanguage.Arabic) { return "الانتظاعقد: الجاذبية على"; }
                    if (systemLanguage == SystemLanguage.Spanish) { return "Presione:\nGravitación en"; }
                    if (systemLanguage == SystemLanguage.French) { return "Presse:\nGravitation sur"; }
                    if (systemLanguage == SystemLanguage.Italian) { return "Premere:\nGravità sopra"; }
                    if (systemLanguage == SystemLanguage.Hebrew) { return "החזק: כוח המשיכה"; }
                    if (systemLanguage == SystemLanguage.Japanese) { return "ホールド：上の重力"; }
                    if (systemLanguage == SystemLanguage.Korean) { return "파악 : 중력에"; }
                    if (systemLanguage == SystemLanguage.Dutch) { return "Houd ingedrukt:\nzwaartekracht aan"; }
                    if (systemLanguage == SystemLanguage.Norwegian) { return "Trykk:\nTyngdekraft på"; }
                    if (systemLanguage == SystemLanguage.Polish) { return "Prasa:\nGrawitacja włączona"; }
                    if (systemLanguage == SystemLanguage.Portuguese) { return "Imprensa: Gravitação em"; }
                    if (systemLanguage == SystemLanguage.Russian) { return "Удержание:\nГравитация по"; }
                    if (systemLanguage == SystemLanguage.Swedish) { return "Håll:\nGravitation på"; }
                    if (systemLanguage == SystemLanguage.Thai) { return "กด:\nแรงโน้มถ่วงเปิด"; }
                    if (systemLanguage == SystemLanguage.Turkish) { return "Tut:\nYer çekimi açık"; }
                    if (systemLanguage == SystemLanguage.Vietnamese) { return "Giữ:\nHấp dẫn trên"; }
                    if (systemLanguage == SystemLanguage.ChineseSimplified) { return "举行：引力"; }
                    if (systemLanguage == SystemLanguage.ChineseTraditional) { return "舉行：引力"; }
                    // With an unlisted language, the key comes back with its newline intact, so
                    // the English display keeps its two lines.
                    return (input);
                }
            // Paired with the HOLD key above, but written as a separate entry with its own text
            // for each language. Editing the wording of one of the two does not change the other.
            case "RELEASE:\nGRAVITY OFF":
                {
                    if (systemLanguage == SystemLanguage.German) { return "Loslassen:\nSchwerkraft aus"; }
                    if (systemLanguage == SystemLanguage.Arabic) { return "الجاذبية قبالة:\n الافراج عن"; }
                    if (systemLanguage == SystemLanguage.Spanish) { return "Versión:\nGravitación desactivada"; }
                    if (systemLanguage == SystemLanguage.French) { return "Libération:\nGravitation désactivée"; }
                    if (systemLanguage == SystemLanguage.Italian) { return "Rilascio:\nGravità disattivata"; }
                    if (systemLanguage == SystemLanguage.Hebrew) { return "שחרור: כבידה כבידה"; }
                    // Japanese keeps a newline in this key, unlike its HOLD entry, so the two
                    // paired labels can differ in line count within one language.
                    if (systemLanguage == SystemLanguage.Japanese) { return "放棄：\n引力"; }
                    if (systemLanguage == SystemLanguage.Korean) { return "릴리스 : 중력 해제"; }
                    if (systemLanguage == SystemLanguage.Dutch) { return "Vrijgeven::\nZwaartekracht uitgeschakeld"; }
                    if (systemLanguage == SystemLanguage.Norwegian) { return "Utgivelse::\nTyngdekraft av"; }
                    if (systemLanguage == SystemLanguage.Polish) { return "Wydanie:\nGrawitacja wyłączona"; }
                    if (systemLanguage == SystemLanguage.Portuguese) { return "Liberação:\nGravitação fora"; }
                    if (systemLanguage == SystemLanguage.Russian) { return "Релиз:\nГравитация выключена"; }
                    if (systemLanguage == SystemLanguage.Swedish) { return "Släpp:\nGravitation av"; }
                    if (systemLanguage == SystemLanguage.Thai) { return "เผยแพร่:\nแรงโน้มถ่วงปิด"; }
                    if (systemLanguage == SystemLanguage.Turkish) { return "Yayınla:\nYer çekimi kapalı"; }
                    if (systemLanguage == SystemLanguage.Vietnamese) { return "phát hành:\nHấp dẫn tắt"; }
                    if (systemLanguage == SystemLanguage.ChineseSimplified) { return "发布：\n引力关闭"; }
                    if (systemLanguage == SystemLanguage.ChineseTraditional) { return "發布：\n引力關閉"; }
                    // Fallback for this key: the text is returned exactly as given, newline
                    // included.
                    return (input);
                }

            // Each translation decides its own line break.
            case "USE GRAVITY\nTO STEER":
                {
                    // German moves the break so that "Nutze Schwerkraft" is the first line and
                    // "zum steuern" the second. The key itself breaks after "GRAVITY", so the line
                    // lengths do not match the English ones.
                    if (systemLanguage == SystemLanguage.German) { return "Nutze Schwerkraft\nzum steuern"; }
                    if (systemLanguage == SystemLanguage.Arabic) { return "استخدام الجاذبية\nلتوجيه"; }
                    if (systemLanguage == SystemLanguage.Spanish) { return "Utilice gravedad\npara dirigir"; }
                    if (systemLanguage == SystemLanguage.French) { return "Utiliser la gravité\npour diriger"; }
                    if (systemLanguage == SystemLanguage.Italian) { return "Uso di gravità\nper guidare"; }
                    if (systemLanguage == SystemLanguage.Hebrew) { return "השימוש הכבידה\nכדי לנווט"; }
                    // Japanese, Thai and both Chinese lines in this case return a single line
                    // without a newline. A two-line layout built around the English key therefore
                    // shows one line for these languages.
                    if (systemLanguage == SystemLanguage.Japanese) { return "操縦するために重力を使用してください。"; }
                    if (systemLanguage == SystemLanguage.Korean) { return "중력을 사용\n 하 여 조정"; }
                    if (systemLanguage == SystemLanguage.Dutch) { return "Gebruik van de\nzwaartekracht te sturen"; }
                    if (systemLanguage == SystemLanguage.Norwegian) { return "Bruk tyngdekraften\ntil å styre"; }
                    if (systemLanguage == SystemLanguage.Polish) { return "Wykorzystanie wagi\ndo kierowania"; }
                    if (systemLanguage == SystemLanguage.Portuguese) { return "Use a gravidade\npara orientar"; }
                    if (systemLanguage == SystemLanguage.Russian) { return "Гравитация использовать,\nчтобы управлять"; }
                    if (systemLanguage == SystemLanguage.Swedish) { return "Använd tyngdkraften\nför att styra"; }
                    if (systemLanguage == SystemLanguage.Thai) { return "ใช้แรงโน้มถ่วงเพื่อคัดท้าย"; }
                    if (systemLanguage == SystemLanguage.Turkish) { return "Yönlendirmek için\nağırlık kullanın"; }
                    if (systemLanguage == SystemLanguage.Vietnamese) { return "Sử dụng trọng\nlực để chỉ đạo"; }
                    if (systemLanguage == SystemLanguage.ChineseSimplified) { return "使用重力引导"; }
                    if (systemLanguage == SystemLanguage.ChineseTraditional) { return "使用重力引導"; }
                    // An unlisted language returns "USE GRAVITY" and "TO STEER" on separate lines,
                    // exactly as the caller passed them.
                    return (input);
                }

            // The apostrophe in DON'T is the plain ASCII character. Because matching is ordinal, a
            // caller passing the same words with a typographic apostrophe, or with a space instead
            // of the newline, matches no case and gets its own string back.
            case "DON'T CRASH\nINTO PLANETS":
                {
                    if (systemLanguage == SystemLanguage.German) { return "Stürze nicht\nauf Planeten"; }
                    if (systemLanguage == SystemLanguage.Arabic) { return "لا تحطم إلى الكواكب"; }
                    if (systemLanguage == SystemLanguage.Spanish) { return "No choque\nen planetas"; }
                    if (systemLanguage == SystemLanguage.French) { return "Ne pas planter\nen planètes"; }
                    if (systemLanguage == SystemLanguage.Italian) { return "Non crash\nin pianeti"; }
                    if (systemLanguage == SystemLanguage.Hebrew) { return "לא לקרוס לתוך\nכוכבי לכת"; }
                    if (systemLanguage == SystemLanguage.Japanese) { return "クラッシュ\nしない惑星に"; }
                    if (systemLanguage == SystemLanguage.Korean) { return "충돌 하지 않습니다\n 행성으로"; }
                    if (systemLanguage == SystemLanguage.Dutch) { return "Geen crash\nin planeten"; }
                    if (systemLanguage == SystemLanguage.Norwegian) { return "Ikke krasj\ni planeter"; }
                    if (systemLanguage == SystemLanguage.Polish) { return "Nie upaść\ndo Planet"; }
                    if (systemLanguage == SystemLanguage.Portuguese) { return "Não bata\nem planetas"; }
                    if (systemLanguage == SystemLanguage.Russian) { return "Не аварии\nв планеты"; }
                    if (systemLanguage == SystemLanguage.Swedish) { return "Inte krascha\nin i planeter"; }
                    if (systemLanguage == SystemLanguage.Thai) { return "ไม่ผิดพลาดเป็นดาวเคราะห์"; }
                    if (systemLanguage == SystemLanguage.Turkish) { return "Kaza yapmayız\ngezegenleri içine"; }
                    if (systemLanguage == SystemLanguage.Vietnamese) { return "Không sụp đổ\nvào các hành tinh"; }
                    if (systemLanguage == SystemLanguage.ChineseSimplified) { return "不要撞上行星"; }
                    if (systemLanguage == SystemLanguage.ChineseTraditional) { return "不要撞上行星"; }
                    // When no language line matches, the key returns unchanged, newline and
                    // apostrophe included.
                    return (input);
                }
            
            // Starts a group of short in-game feedback words, each ending in an exclamation mark.
            // The mark is part of the key, so "Smooth" without it, or "smooth!" in lower case,
            // goes to the final fallback and is shown in English.
            case "Smooth!":
            {
                if (systemLanguage == SystemLanguage.German) { return "Haarscharf!"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "ناعم"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "¡Suave!"; }
                if (systemLanguage == SystemLanguage.French) { return "Lisse!"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Liscio!"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "חלק"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "スムース"; }
                if (systemLanguage == SystemLanguage.Korean) { return "부드러운"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Glad!"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Glatt!"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Gładki!"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Suave!"; }
                if (systemLanguage == SystemLanguage.Russian) { return "гладкий"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Slät!"; }
                if (systemLanguage == SystemLanguage.Thai) { return "เรียบ"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Pürüzsüz!"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Trơn tru!"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "光滑"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "光滑"; }
                    // This return belongs to the Smooth! block, like the lines above it; it runs
                    // for any language not tested there.
                    return (input);
                }
            // A distinct key from "Smooth!" and the slalom keys. Each is matched on its whole
            // text, so there is no sharing between them. With systemLanguage Dutch, this key
            // returns "Stuiteren!".
            case "Bounce!":
            {
                if (systemLanguage == SystemLanguage.German) { return "Abpraller!"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "وثب، ارتداد"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "¡Rebotar!"; }
                if (systemLanguage == SystemLanguage.French) { return "Rebondir!"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Rimbalzo!"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "להקפיץ"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "バウンス"; }
                if (systemLanguage == SystemLanguage.Korean) { return "되튐"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Stuiteren!"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Sprette!"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Odbić się!"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Pulo!"; }
                if (systemLanguage == SystemLanguage.Russian) { return "сильный удар"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Studsa!"; }
                if (systemLanguage == SystemLanguage.Thai) { return "เด้ง"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Sıçrama!"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Tung lên!"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "弹跳"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "彈跳"; }
                    return (input);
                }
            // Several languages here return exactly "Slalom!", the same text as the key. These
            // lines give the same output the fallback would, so adding or removing one of them
            // changes nothing the caller sees.
            case "Slalom!":
            {
                // German returns the key text unchanged. The line still stops the chain early for
                // German, but the result is the same as the case-level fallback.
                if (systemLanguage == SystemLanguage.German) { return "Slalom!"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "تزلج متعرج"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Slalom!"; }
                if (systemLanguage == SystemLanguage.French) { return "Slalom!"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Slalom!"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "גְלִישָׁה פְּתַלְתָלָה"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "スラローム"; }
                if (systemLanguage == SystemLanguage.Korean) { return "슬라럼"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Slalom!"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Slalom!"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Slalom!"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Slalom!"; }
                if (systemLanguage == SystemLanguage.Russian) { return "слалом"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Slalom!"; }
                if (systemLanguage == SystemLanguage.Thai) { return "สลาลอม"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Slalom!"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Slalom!"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "激流回旋"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "激流迴旋"; }
                    // Fallback for this key, which returns "Slalom!" unchanged.
                    return (input);
                }
            // Whole-string matching keeps this key separate from "Slalom!". The lower-case s in
            // "slalom" is part of the key, so "Mega Slalom!" with a capital S matches neither case
            // and is returned unchanged.
            case "Mega slalom!":
            {
                if (systemLanguage == SystemLanguage.German) { return "Mega-Slalom!"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "ميجا التعرج"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Mega Slalom!"; }
                if (systemLanguage == SystemLanguage.French) { return "Mega Slalom!"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Mega Slalom!"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "מגה סלאלום"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "メガスラローム"; }
                if (systemLanguage == SystemLanguage.Korean) { return "메가 슬라롬"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Mega Slalom!"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Mega Slalom!"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Mega Slalom!"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Mega Slalom!"; }
                if (systemLanguage == SystemLanguage.Russian) { return "мега Слалом"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Mega Slalom!"; }
                if (systemLanguage == SystemLanguage.Thai) { return "สลาลอมเมกะ"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Mega Slalom!"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Khổng lồ slalom!"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "超级障碍赛"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "超級障礙賽"; }
                    return (input);
                }
            // Third step after "Slalom!" and "Mega slalom!". It is a separate key with its own set
            // of lines, so a caller that builds the text from a prefix and "slalom!" must produce
            // exactly this spelling to get a translation.
            case "Giga slalom!":
            {
                if (systemLanguage == SystemLanguage.German) { return "Giga-Slalom!"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "جيجا التعرج"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Giga Slalom!"; }
                if (systemLanguage == SystemLanguage.French) { return "Giga Slalom!"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Giga Slalom!"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "גיגה סלאלום"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "ギガスラローム"; }
                if (systemLanguage == SystemLanguage.Korean) { return "기가 슬라롬"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Giga Slalom!"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Giga Slalom!"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Giga Slalom!"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Giga Slalom!"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Гига Слалом"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Giga Slalom!"; }
                if (systemLanguage == SystemLanguage.Thai) { return "สลาลอมกิกะ"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Giga slalom!"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Siêu slalom!"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "伟大的障碍赛"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "偉大的障礙賽"; }
                    return (input);
                }
            // The key is written all in capitals, while most translations are in mixed case. A
            // display that shows the key in upper case shows these languages in their own case
            // instead.
            case "TAP TO RESTART":
            {
                if (systemLanguage == SystemLanguage.German) { return "Tippen für Neustart"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "اضغط لإعادة التشغيل"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Toca para reiniciar"; }
                if (systemLanguage == SystemLanguage.French) { return "Appuyez pour redémarrer"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Tocca per riavviare"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "הקש כדי להפעיל מחדש"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "タップして再起動する"; }
                if (systemLanguage == SystemLanguage.Korean) { return "탭하여 다시 시작"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Tik om opnieuw te starten"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Trykk for å starte på nytt"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Stuknij, aby ponownie uruchomić"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Toque para reiniciar"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Нажмите, чтобы перезапустить"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Tryck för att starta om"; }
                if (systemLanguage == SystemLanguage.Thai) { return "แตะเพื่อเริ่มต้นใหม่"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Yeniden başlatmak için dokunun"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Nhấn để khởi động lại"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "点击重新启动"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "點擊重新啟動"; }
                    // Fallback returns "TAP TO RESTART" unchanged.
                    return (input);
                }
            // A single word with one translation per language. The Turkish line breaks after its
            // first word.
            case "REACTIVATE":
                {
                    // This bare word is a different key from "Reactivate 15 times" and "Reactivate
                    // 30 times". Those longer strings are matched only as whole strings and never
                    // fall into this case.
                    if (systemLanguage == SystemLanguage.German) { return "Reaktivieren"; }
                    if (systemLanguage == SystemLanguage.Arabic) { return "اعادة تفعيل"; }
                    if (systemLanguage == SystemLanguage.Spanish) { return "Reactivar"; }
                    if (systemLanguage == SystemLanguage.French) { return "Réactiver"; }
                    if (systemLanguage == SystemLanguage.Italian) { return "Riattivare"; }
                    if (systemLanguage == SystemLanguage.Hebrew) { return "הפעל מחדש"; }
                    if (systemLanguage == SystemLanguage.Japanese) { return "再活性化する"; }
                    if (systemLanguage == SystemLanguage.Korean) { return "재 활성화"; }
                    if (systemLanguage == SystemLanguage.Dutch) { return "Reactiveren"; }
                    if (systemLanguage == SystemLanguage.Norwegian) { return "Reaktiver"; }
                    if (systemLanguage == SystemLanguage.Polish) { return "Reaktywować"; }
                    if (systemLanguage == SystemLanguage.Portuguese) { return "Reativar"; }
                    if (systemLanguage == SystemLanguage.Russian) { return "Pеактивировать"; }
                    if (systemLanguage == SystemLanguage.Swedish) { return "Aktivera"; }
                    if (systemLanguage == SystemLanguage.Thai) { return "ฟื้นฟู"; }
                    if (systemLanguage == SystemLanguage.Turkish) { return "Yeniden\netkinleştirme"; }
                    if (systemLanguage == SystemLanguage.Vietnamese) { return "Kích hoạt lại"; }
                    if (systemLanguage == SystemLanguage.ChineseSimplified) { return "重新激活"; }
                    if (systemLanguage == SystemLanguage.ChineseTraditional) { return "重新激活"; }
                    return (input);
                }
            // Only the first letter of the key is a capital. A caller passing "Free To Play" or
            // "FREE TO PLAY" gets that text back untranslated.
            case "Free to play":
            {
                if (systemLanguage == SystemLanguage.German) { return "Frei zum spielen"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "لعب مجاني"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Libre para jugar"; }
                if (systemLanguage == SystemLanguage.French) { return "Libre de jouer"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Libero di giocare"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "חופשי לשחק"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "無料プレイ"; }
                if (systemLanguage == SystemLanguage.Korean) { return "무료 게임"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Gratis om te spelen"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Gratis å spille"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Darmowe do grania"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Grátis para jogar"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Бесплатно играть"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Gratis att spela"; }
                if (systemLanguage == SystemLanguage.Thai) { return "เล่นฟรี"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Oynaması ücretsiz"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Chơi miễn phí"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "免费玩"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "免費玩"; }
                    return (input);
                }
            // The count 25 is part of the key, and each translation carries its own copy of it. A
            // caller that formats a different goal, for example "Do 30 slaloms", matches no case
            // and gets the English text back in every language. Changing a goal count therefore
            // needs a new or changed case here as well as in the calling code.
            case "Do 25 slaloms":
            {
                if (systemLanguage == SystemLanguage.German) { return "Mache 25 Slaloms"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "هل 25 التعرج"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Hasta 25 slaloms"; }
                if (systemLanguage == SystemLanguage.French) { return "Faire 25 slalom"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Fino a 25 slalom"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "עד 25 סלאלום"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "最大25のスラローム"; }
                if (systemLanguage == SystemLanguage.Korean) { return "최대 25 개의 슬라럼"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Tot 25 slaloms"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Opptil 25 slaloms"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Do 25 slalom"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Até 25 slaloms"; }
                if (systemLanguage == SystemLanguage.Russian) { return "До 25 слаломов";; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Upp till 25 slalom"; }
                if (systemLanguage == SystemLanguage.Thai) { return "ได้ถึง 25 สลาลอม"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "25 slalom kadar"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Lên tới 25 slaloms"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "做25回转"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "做25迴轉"; }
                    return (input);
                }
            // Built like the 25-slalom entry with only the number changed. The two blocks are
            // independent, so a wording change made to one has to be copied by hand into the
            // other.
            case "Do 50 slaloms":
            {
                if (systemLanguage == SystemLanguage.German) { return "Mache 50 Slaloms"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "هل 50 التعرج"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Hasta 50 slaloms"; }
                if (systemLanguage == SystemLanguage.French) { return "Faire 50 slalom"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Fino a 50 slalom"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "עד 50 סלאלום"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "最大50のスラローム"; }
                if (systemLanguage == SystemLanguage.Korean) { return "최대 50 개의 슬라럼"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Tot 50 slaloms"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Opptil 50 slaloms"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Do 50 slalom"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Até 50 slaloms"; }
                if (systemLanguage == SystemLanguage.Russian) { return "До 50 слаломов";; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Upp till 50 slalom"; }
                if (systemLanguage == SystemLanguage.Thai) { return "ได้ถึง 50 สลาลอม"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "50 slalom kadar"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Lên tới 50 slaloms"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "做50回转"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "做50迴轉"; }
                    return (input);
                }
            // Another goal with a fixed count in the key. With systemLanguage French, this key
            // returns "Réactiver 15 fois". Text with any other count is returned as given.
            case "Reactivate 15 times":
            {
                if (systemLanguage == SystemLanguage.German) { return "Reaktiviere 15 mal"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "إعادة تنشيط 15 مرة"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Reactivar 15 veces"; }
                if (systemLanguage == SystemLanguage.French) { return "Réactiver 15 fois"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Riattivare 15 volte"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "הפעל מחדש 15 פעמים"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "15回再活性化"; }
                if (systemLanguage == SystemLanguage.Korean) { return "15 번 재 활성화"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Reactiveren 15 keer"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Aktiver 15 ganger"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Reaktywuj 15 razy"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Reativar 15 vezes"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Повторно активировать 15 раз"; ; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Reaktivera 15 gånger"; }
                if (systemLanguage == SystemLanguage.Thai) { return "เปิดใช้งานอีกครั้ง 15 ครั้ง"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "15 kez tekrarlayın"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Kích hoạt lại 15 lần"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "重新激活15次"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "重新激活15次"; }
                    return (input);
                }
            // Same pattern as the 15-times entry with 30 in every string. The number in each
            // translation is separate literal text, not a value filled in at runtime.
            case "Reactivate 30 times":
            {
                if (systemLanguage == SystemLanguage.German) { return "Reaktiviere 30 mal"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "إعادة تنشيط 30 مرة"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Reactivar 30 veces"; }
                if (systemLanguage == SystemLanguage.French) { return "Réactiver 30 fois"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Riattivare 30 volte"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "הפעל מחדש 30 פעמים"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "30回再活性化"; }
                if (systemLanguage == SystemLanguage.Korean) { return "30 번 재 활성화"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Reactiveren 30 keer"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Aktiver 30 ganger"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Reaktywuj 30 razy"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Reativar 30 vezes"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Повторно активировать 30 раз"; ; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Reaktivera 30 gånger"; }
                if (systemLanguage == SystemLanguage.Thai) { return "เปิดใช้งานอีกครั้ง 30 ครั้ง"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "30 kez tekrarlayın"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Kích hoạt lại 30 lần"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "重新激活30次"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "重新激活30次"; }
                // Fallback for this key, which returns "Reactivate 30 times" unchanged.
                return (input);
            }
            // The count 80 is fixed in the key and in each translated string, so nothing here
            // reads the number or formats it.
            case "Do 80 bounces":
            {
                if (systemLanguage == SystemLanguage.German) { return "Mache 80 Abpraller"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "قم بـ 80 مستبعدًا"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Hacer 80 rebotes"; }
                if (systemLanguage == SystemLanguage.French) { return "Faire 80 rebonds"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Fare 80 rimbalzi"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "האם 80 קופץ"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "80回の跳ね返り"; }
                if (systemLanguage == SystemLanguage.Korean) { return "80 바운스합니까"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Doe 80 stuiteren"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Gjør 80 sprette"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Wykonaj 80 odbić"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Faça 80 rebites"; }
                if (systemLanguage == SystemLanguage.Russian) { return "У 80 отскоков";; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Gör 80 studsa"; }
                if (systemLanguage == SystemLanguage.Thai) { return "ทำ 80 ตีกลับ"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "80 sekme yap"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Làm 80 cú nhảy"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "做80次反弹"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "做80次反彈"; }
                return (input);
            }
            // The key is the whole phrase with the count 1000 written as digits with no separator.
            // A caller that formats the number as "1,000" matches no case and gets that text back.
            case "Pass by 1000 balls":
            {
                if (systemLanguage == SystemLanguage.German) { return "Passiere 1000 Bälle"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "تمر من 1000 الكرات"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Pase por 1000 bolas"; }
                if (systemLanguage == SystemLanguage.French) { return "Passez par 1000 balles"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Passare da 1000 palle"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "לעבור על 1000 כדורים"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "1000球を渡す"; }
                if (systemLanguage == SystemLanguage.Korean) { return "1000 개의 공 패스"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Pass door 1000 ballen"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Pass av 1000 baller"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Przejdź przez 1000 kulek"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Passe por 1000 bolas"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Пройти на 1000 шаров"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Passera 1000 bollar"; }
                if (systemLanguage == SystemLanguage.Thai) { return "ผ่านบอล 1000"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "1000 topları geç"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Vượt qua 1000 quả bóng"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "通过1000个球"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "通過1000個球"; }
                return (input);
            }
            // The word "highspeed" is written as one word in the key; "high speed" with a space is
            // a different string and is not translated. With systemLanguage Swedish, this key
            // returns "Nå en topphastighet på 35".
            case "Reach a highspeed of 35":
            {
                if (systemLanguage == SystemLanguage.German) { return "Erreiche eine Höchstgeschwindigkeit von 35"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "الوصول إلى سرعة عالية من 35\n"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Alcanza una alta velocidad de 35"; }
                if (systemLanguage == SystemLanguage.French) { return "Atteindre un vitesse de 35"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Raggiungi una velocità elevata di 35"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "להגיע במהירות גבוהה של 35\n"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "35の高速に達する"; }
                if (systemLanguage == SystemLanguage.Korean) { return "35의 고속 도달"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Bereik een hoge snelheid van 35"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Nå en highspeed på 35"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Osiągnij wysoką prędkość 35"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Alcance uma velocidade alta de 35"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Достигните высотой 35"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Nå en topphastighet på 35"; }
                if (systemLanguage == SystemLanguage.Thai) { return "เข้าถึงไฮพ็อตจาก 35"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "35 hıza ulaşın"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Đạt được tốc độ 35"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "达到35的高速"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "達到35的高速"; }
                return (input);
            }
            // One of a pair of streak goals that differ only in the number of days. Each has its
            // own case block and its own set of strings.
            case "Play 3 days in a row":
            {
                if (systemLanguage == SystemLanguage.German) { return "Spiele 3 Tage infolge"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "العب 3 أيام متتالية"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Juega 3 días seguidos"; }
                if (systemLanguage == SystemLanguage.French) { return "Jouez 3 jours de suite"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Gioca 3 giorni di seguito"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "שחק 3 ימים ברציפות"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "3日連続でプレイ"; }
                if (systemLanguage == SystemLanguage.Korean) { return "연속 3 일간 플레이"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Speel 3 dagen achter elkaar"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Spill 3 dager på rad"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Graj 3 dni z rzędu"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Jogue 3 dias seguidos"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Играйте 3 дня подряд"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Spela 3 dagar i rad"; }
                if (systemLanguage == SystemLanguage.Thai) { return "เล่น 3 วันติดต่อกัน"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Üst üste 3 gün oyna"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Chơi 3 ngày liên tiếp"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "连续播放3天"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "連續播放3天"; }
                return (input);
            }
            // Matches only the 7-day text. A caller with a different day count gets its own string
            // back unchanged.
            case "Play 7 days in a row":
            {
                if (systemLanguage == SystemLanguage.German) { return "Spiele 7 Tage infolge"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "العب 7 أيام متتالية"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Juega 7 días seguidos"; }
                if (systemLanguage == SystemLanguage.French) { return "Jouez 7 jours de suite"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Gioca 7 giorni di seguito"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "שחק 7 ימים ברציפות"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "7日連続でプレイ"; }
                if (systemLanguage == SystemLanguage.Korean) { return "연속 7 일간 플레이"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Speel 7 dagen achter elkaar"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Spill 7 dager på rad"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Graj 7 dni z rzędu"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Jogue 7 dias seguidos"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Играйте 7 дня подряд"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Spela 7 dagar i rad"; }
                if (systemLanguage == SystemLanguage.Thai) { return "เล่น 7 วันติดต่อกัน"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Üst üste 7 gün oyna"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Chơi 7 ngày liên tiếp"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "连续播放7天"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "連續播放7天"; }
                return (input);
            }
            // The word "smooth" in this key is lower case, while the feedback key "Smooth!" starts
            // with a capital and ends with an exclamation mark. The two never match each other's
            // case.
            case "Do 100 smooth passes":
            {
                if (systemLanguage == SystemLanguage.German) { return "Mache 100 haarscharfe Vorbeiflüge"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "هل 100 يمر على نحو سلس"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Haz 100 pases suaves"; }
                if (systemLanguage == SystemLanguage.French) { return "Faire 100 passes lisses"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Fai 100 passaggi regolari"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "האם 100 עובר חלק"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "100回の滑らかなパスを行う"; }
                if (systemLanguage == SystemLanguage.Korean) { return "100 번 매끄러운 패스"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Doe 100 vlotte passeres"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Gjør 100 glatt passerer"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Wykonaj 100 gładkich przebiegów"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Faça 100 passes suaves"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Сделайте 100 плавных проходов"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Gör 100 smidiga passerar"; }
                if (systemLanguage == SystemLanguage.Thai) { return "ทำบัตรผ่านราบรื่น 100 อัน"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "100 pürüzsüz geçiş yapın"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Thực hiện 100 lần trơn tru"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "做100通顺利"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "做100通順利"; }
                return (input);
            }
            // "mega" is lower case in this key. Matching is whole-string and case-sensitive, so
            // "Do 10 Mega slaloms" would not be translated.
            case "Do 10 mega slaloms":
            {
                if (systemLanguage == SystemLanguage.German) { return "Mache 10 Mega-Slaloms"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "قم بتسلق 10 ميجا"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Hacer 10 mega slaloms"; }
                if (systemLanguage == SystemLanguage.French) { return "Faire 10 méga slaloms"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Fai 10 mega slalom"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "לעשות 10 מגה סלאלום"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "10メガのスラロームをする"; }
                if (systemLanguage == SystemLanguage.Korean) { return "10 메가 슬라럼 마"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Doe 10 mega-slaloms"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Gjør 10 mega slaloms"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Zrobić 10 mega slalomów"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Faça 10 mega slaloms"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Сделайте 10 мега слаломов"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Gör 10 mega slaloms"; }
                if (systemLanguage == SystemLanguage.Thai) { return "ทำสลาลอม 10 เมกะ"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "10 mega slalom yapın"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Làm 10 mega slaloms"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "做10个大型回转"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "做10個大型迴轉"; }
                return (input);
            }
            // The count is the digit 1 in the key, and the noun is singular. Text like "Do 1 giga
            // slaloms" or "Do one giga slalom" matches no case.
            case "Do 1 giga slalom":
            {
                if (systemLanguage == SystemLanguage.German) { return "Mache einen Giga-Slalom"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "هل 1 سباق التعرج جيجا"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Hacer 1 giga de slalom"; }
                if (systemLanguage == SystemLanguage.French) { return "Faire 1 giga slalom"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Fai 1 giga di slalom"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "לעשות 1 סלאלום ענק"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "1ギガのスラロームを行う"; }
                if (systemLanguage == SystemLanguage.Korean) { return "1 기가 슬라롬 마"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Tot 1 giga-slalom"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Gjør 1 giga slalom"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Zrób 1 giga slalom"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Faça um slalom giga"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Сделайте 1 гига слалом"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Gör 1 giga slalom"; }
                if (systemLanguage == SystemLanguage.Thai) { return "ทำสลาลอม 1 กิกะไบต์"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "1 giga slalom yapın"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Làm 1 vạn giga slalom"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "做1个大回转"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "做1個大迴轉"; }
                return (input);
            }
            // A different key from "Pass by 1000 balls" even though both begin with the same
            // words. The switch never falls back to a shorter or similar key.
            case "Pass by 50 balls in a row":
            {
                if (systemLanguage == SystemLanguage.German) { return "Passiere 50 Bälle am Stück"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "تمر ب 50 كرات على التوالي"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Pase por 50 bolas seguidas"; }
                if (systemLanguage == SystemLanguage.French) { return "Passez par 50 balles de suite"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Passa con 50 palle di fila"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "לעבור על ידי 50 כדורים ברציפות"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "50のボールを連続して通過する"; }
                if (systemLanguage == SystemLanguage.Korean) { return "50 개의 공을 연속으로 패스"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Passeer door 50 ballen op een rij"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Pass av 50 baller på rad"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Przejdź przez 50 piłek z rzędu"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Passe por 50 bolas seguidas"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Пройдите 50 шаров подряд";; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Passera 50 bollar i rad"; }
                if (systemLanguage == SystemLanguage.Thai) { return "ผ่าน 50 ลูกในแถว"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Üst üste 50 top geç"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Vượt qua 50 quả bóng liên tiếp"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "连续传球50球"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "連續傳球50球"; }
                return (input);
            }
            // The score goal 10 is part of the key. With systemLanguage Polish, this key returns
            // "Osiągnij wysoki wynik 10".
            case "Reach a highscore of 10":
                {
                    if (systemLanguage == SystemLanguage.German) { return "Erreiche einen Highscore von 10"; }
                    if (systemLanguage == SystemLanguage.Arabic) { return "الوصول إلى درجة عالية من 10"; }
                    if (systemLanguage == SystemLanguage.Spanish) { return "Alcanzar un puntaje alto de 10"; }
                    if (systemLanguage == SystemLanguage.French) { return "Atteindre un score élevé de 10"; }
                    if (systemLanguage == SystemLanguage.Italian) { return "Raggiungi un punteggio alto di 10"; }
                    if (systemLanguage == SystemLanguage.Hebrew) { return "להגיע ציון גבוה של 10"; }
                    if (systemLanguage == SystemLanguage.Japanese) { return "10という高い得点を達成する"; }
                    if (systemLanguage == SystemLanguage.Korean) { return "10의 높은 점수에 도달"; }
                    if (systemLanguage == SystemLanguage.Dutch) { return "Bereik een hoge score van 10"; }
                    if (systemLanguage == SystemLanguage.Norwegian) { return "Nå en høy score på 10"; }
                    if (systemLanguage == SystemLanguage.Polish) { return "Osiągnij wysoki wynik 10"; }
                    if (systemLanguage == SystemLanguage.Portuguese) { return "Alcance uma pontuação elevada de 10"; }
                    if (systemLanguage == SystemLanguage.Russian) { return "Достигните высокого балла 10"; }
                    if (systemLanguage == SystemLanguage.Swedish) { return "Nå ett högt betyg på 10"; }
                    if (systemLanguage == SystemLanguage.Thai) { return "เข้าถึงคะแนนสูงถึง 10"; }
                    if (systemLanguage == SystemLanguage.Turkish) { return "10'lük yüksek bir puana ulaşın"; }
                    if (systemLanguage == SystemLanguage.Vietnamese) { return "Đạt được điểm cao là 10"; }
                    if (systemLanguage == SystemLanguage.ChineseSimplified) { return "达到10分的高分"; }
                    if (systemLanguage == SystemLanguage.ChineseTraditional) { return "達到10分的高分"; }
                    return (input);
                }
            // Same wording as the 10-point goal with 1000 in place of 10. The two blocks are
            // separate, so they are kept in line with each other only by hand.
            case "Reach a highscore of 1000":
                {
                    if (systemLanguage == SystemLanguage.German) { return "Erreiche einen Highscore von 1000"; }
                    if (systemLanguage == SystemLanguage.Arabic) { return "الوصول إلى درجة عالية من 1000"; }
                    if (systemLanguage == SystemLanguage.Spanish) { return "Alcanzar un puntaje alto de 1000"; }
                    if (systemLanguage == SystemLanguage.French) { return "Atteindre un score élevé de 1000"; }
                    if (systemLanguage == SystemLanguage.Italian) { return "Raggiungi un punteggio alto di 1000"; }
                    if (systemLanguage == SystemLanguage.Hebrew) { return "להגיע ציון גבוה של 1000"; }
                    if (systemLanguage == SystemLanguage.Japanese) { return "1000という高い得点を達成する"; }
                    if (systemLanguage == SystemLanguage.Korean) { return "1000의 높은 점수에 도달"; }
                    if (systemLanguage == SystemLanguage.Dutch) { return "Bereik een hoge score van 1000"; }
                    if (systemLanguage == SystemLanguage.Norwegian) { return "Nå en høy score på 1000"; }
                    if (systemLanguage == SystemLanguage.Polish) { return "Osiągnij wysoki wynik 1000"; }
                    if (systemLanguage == SystemLanguage.Portuguese) { return "Alcance uma pontuação elevada de 1000"; }
                    if (systemLanguage == SystemLanguage.Russian) { return "Достигните высокого балла 1000"; }
                    if (systemLanguage == SystemLanguage.Swedish) { return "Nå ett högt betyg på 1000"; }
                    if (systemLanguage == SystemLanguage.Thai) { return "เข้าถึงคะแนนสูงถึง 1000"; }
                    if (systemLanguage == SystemLanguage.Turkish) { return "1000'lük yüksek bir puana ulaşın"; }
                    if (systemLanguage == SystemLanguage.Vietnamese) { return "Đạt được điểm cao là 1000"; }
                    if (systemLanguage == SystemLanguage.ChineseSimplified) { return "达到1000分的高分"; }
                    if (systemLanguage == SystemLanguage.ChineseTraditional) { return "達到1000分的高分"; }
                    return (input);
                }
            // Goal text with the count 200 fixed in the key. Another count needs its own case,
            // such as the 3-game entry below.
            case "Play 200 games":
                {
                    if (systemLanguage == SystemLanguage.German) { return "Spiele 200 Spiele"; }
                    if (systemLanguage == SystemLanguage.Arabic) { return "لعب 200 مباراة"; }
                    if (systemLanguage == SystemLanguage.Spanish) { return "Juega 200 juegos"; }
                    if (systemLanguage == SystemLanguage.French) { return "Jouer 200 jeux"; }
                    if (systemLanguage == SystemLanguage.Italian) { return "Gioca a 200 giochi"; }
                    if (systemLanguage == SystemLanguage.Hebrew) { return "לשחק 200 משחקים"; }
                    if (systemLanguage == SystemLanguage.Japanese) { return "200ゲームをプレイ"; }
                    if (systemLanguage == SystemLanguage.Korean) { return "200 게임 플레이"; }
                    if (systemLanguage == SystemLanguage.Dutch) { return "Speel 200 spellen"; }
                    if (systemLanguage == SystemLanguage.Norwegian) { return "Spill 200 spill"; }
                    if (systemLanguage == SystemLanguage.Polish) { return "Zagraj w 200 gier"; }
                    if (systemLanguage == SystemLanguage.Portuguese) { return "Jogue 200 jogos"; }
                    if (systemLanguage == SystemLanguage.Russian) { return "Играть в 200 игр"; }
                    if (systemLanguage == SystemLanguage.Swedish) { return "Spela 200 spel"; }
                    if (systemLanguage == SystemLanguage.Thai) { return "เล่นเกม 200 เกม"; }
                    if (systemLanguage == SystemLanguage.Turkish) { return "200 oyun oyna"; }
                    if (systemLanguage == SystemLanguage.Vietnamese) { return "Chơi 200 trò chơi"; }
                    if (systemLanguage == SystemLanguage.ChineseSimplified) { return "玩200场比赛"; }
                    if (systemLanguage == SystemLanguage.ChineseTraditional) { return "玩200場比賽"; }
                    return (input);
                }
            // A separate key from "Play 200 games"; only the whole text "Play 3 games" reaches
            // this block.
            case "Play 3 games":
                {
                    if (systemLanguage == SystemLanguage.German) { return "Spiele 3 Spiele"; }
                    if (systemLanguage == SystemLanguage.Arabic) { return "لعب 3 مباراة"; }
                    if (systemLanguage == SystemLanguage.Spanish) { return "Juega 3 juegos"; }
                    if (systemLanguage == SystemLanguage.French) { return "Jouer 3 jeux"; }
                    if (systemLanguage == SystemLanguage.Italian) { return "Gioca a 3 giochi"; }
                    if (systemLanguage == SystemLanguage.Hebrew) { return "לשחק 3 משחקים"; }
                    if (systemLanguage == SystemLanguage.Japanese) { return "3ゲームをプレイ"; }
                    if (systemLanguage == SystemLanguage.Korean) { return "3 게임 플레이"; }
                    if (systemLanguage == SystemLanguage.Dutch) { return "Speel 3 spellen"; }
                    if (systemLanguage == SystemLanguage.Norwegian) { return "Spill 3 spill"; }
                    if (systemLanguage == SystemLanguage.Polish) { return "Zagraj w 3 gier"; }
                    if (systemLanguage == SystemLanguage.Portuguese) { return "Jogue 3 jogos"; }
                    if (systemLanguage == SystemLanguage.Russian) { return "Играть в 3 игр"; }
                    if (systemLanguage == SystemLanguage.Swedish) { return "Spela 3 spel"; }
                    if (systemLanguage == SystemLanguage.Thai) { return "เล่นเกม 3 เกม"; }
                    if (systemLanguage == SystemLanguage.Turkish) { return "3 oyun oyna"; }
                    if (systemLanguage == SystemLanguage.Vietnamese) { return "Chơi 3 trò chơi"; }
                    if (systemLanguage == SystemLanguage.ChineseSimplified) { return "玩3场比赛"; }
                    if (systemLanguage == SystemLanguage.ChineseTraditional) { return "玩3場比賽"; }
                    return (input);
                }
           
            // Written all in capitals, like TAP TO RESTART. A caller passing it in any other case
            // gets that text back unchanged.
            case "YOU UNLOCKED SOMETHING":
            {
                if (systemLanguage == SystemLanguage.German) { return "Du hast etwas freigeschaltet"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "لقد ألغيت شيء ما"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Has desbloqueado algo"; }
                if (systemLanguage == SystemLanguage.French) { return "Vous avez débloqué quelque chose"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Hai sbloccato qualcosa"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "פתחת משהו"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "あなたは何かをロック解除した"; }
                if (systemLanguage == SystemLanguage.Korean) { return "너는 무언가를 열었다."; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Je hebt iets ontgrendeld"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Du låste opp noe"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Odblokowałeś coś"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Você desbloqueou algo"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Вы разблокировали что-то"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Du låste upp något"; }
                if (systemLanguage == SystemLanguage.Thai) { return "คุณปลดล็อกบางอย่าง"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Bir şeyin kilidini açtın"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Bạn đã mở khóa một cái gì đó"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "你解锁了一些东西"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "你解鎖了一些東西"; }
                return (input);
            }

            // Starts a set of short prompt and button labels. Each label is its own key, so "Rate
            // now", "Later" and "Never" can come out in different languages only if systemLanguage
            // is changed between the calls.
            case "Rate now":
            {
                if (systemLanguage == SystemLanguage.German) { return "Jetzt bewerten"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "قيم الآن"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Califica ahora"; }
                if (systemLanguage == SystemLanguage.French) { return "Évaluer maintenant"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Vota adesso"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "דרג עכשיו"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "今すぐ評価する"; }
                if (systemLanguage == SystemLanguage.Korean) { return "지금 평가"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Beoordeel nu"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Vurder nå"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Oceń teraz"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Avalie agora"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Оценить сейчас"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Betygsätt nu"; }
                if (systemLanguage == SystemLanguage.Thai) { return "อัตราในขณะนี้"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Şimdi oyla"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Bình chọn bây giờ"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "现在就评价吧"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "現在就評價吧"; }
                return (input);
            }
            // Dutch returns "Later", the same as the key. This gives the same result as the
            // fallback would.
            case "Later":
            {
                if (systemLanguage == SystemLanguage.German) { return "Später"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "في وقت لاحق"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Luego"; }
                if (systemLanguage == SystemLanguage.French) { return "Plus tard"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Dopo"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "יותר מאוחר"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "後で"; }
                if (systemLanguage == SystemLanguage.Korean) { return "후에"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Later"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Seinere"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Później"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Mais tarde"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Позже"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Senare"; }
                if (systemLanguage == SystemLanguage.Thai) { return "ต่อมา"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Sonra"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Một lát sau"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "后来"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "後來"; }
                return (input);
            }
            // A different key from "No" further down. Each gets its own translation, so the two
            // buttons can show different words in the same language.
            case "Never":
            {
                if (systemLanguage == SystemLanguage.German) { return "Niemals"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "أبدا"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Nunca"; }
                if (systemLanguage == SystemLanguage.French) { return "Jamais"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Mai"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "לעולם לא"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "絶対にしない"; }
                if (systemLanguage == SystemLanguage.Korean) { return "못"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Nooit"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Aldri"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Nigdy"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Nunca"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Никогда"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Aldrig"; }
                if (systemLanguage == SystemLanguage.Thai) { return "ไม่เคย"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Asla"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Không bao giờ"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "决不"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "決不"; }
                return (input);
            }
            // The question mark is part of the key; "Need some help" without it matches no case.
            case "Need some help?":
            {
                if (systemLanguage == SystemLanguage.German) { return "Brauchst du Hilfe?"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "بحاجة لبعض المساعدة؟"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "¿Necesito ayuda?"; }
                if (systemLanguage == SystemLanguage.French) { return "Besoin d' aide?"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Bisogno di aiuto?"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "צריך עזרה?"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "助けが要る？"; }
                if (systemLanguage == SystemLanguage.Korean) { return "도움이 필요해?"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Hulp nodig?"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Trenger litt hjelp?"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Potrzebuję pomocy?"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Precisa de alguma ajuda?"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Нужна помощь?"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Behöver hjälp?"; }
                if (systemLanguage == SystemLanguage.Thai) { return "ต้องการความช่วยเหลือ?"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Yardıma ihtiyacım var?"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Cần giúp đỡ?"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "需要一些帮助？"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "需要一些幫助？"; }
                return (input);
            }
            // The key is two sentences separated by one space after the first full stop. Any
            // change in spacing or punctuation by the caller means no match, and the English text
            // is returned.
            case "We know this game is hard. Need a hint?":
            {
                if (systemLanguage == SystemLanguage.German) { return "Ja, das Spiel ist schwer! Brauchst du Hilfe?"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "نحن نعلم أن هذه اللعبة صعبة. أحتاج مساعدة؟"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Sabemos que este juego es difícil. ¿Necesito ayuda?"; }
                if (systemLanguage == SystemLanguage.French) { return "Nous savons que ce jeu est difficile. Besoin d' un indice?"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Sappiamo che questo gioco è difficile. Hai bisogno di un suggerimento?"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "אנחנו יודעים שהמשחק הזה קשה. צריך רמז?"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "私たちはこのゲームが難しいことを知っています。ヒントが必要ですか？"; }
                if (systemLanguage == SystemLanguage.Korean) { return "이 게임이 어렵다는 것을 압니다. 힌트가 필요 하신가요?"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "We weten dat dit spel moeilijk is. Heb een aanwijzing nodig?"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Vi vet at dette spillet er vanskelig. Trenger du et hint?"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Wiemy, że ta gra jest trudna. Potrzebujesz podpowiedzi?"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Nós sabemos que este jogo é difícil. Precisa de uma dica?"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Мы знаем, что эта игра сложная. Нужна подсказка?"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Vi vet att det här spelet är svårt. Behöver du en ledtråd?"; }
                if (systemLanguage == SystemLanguage.Thai) { return "เรารู้ว่าเกมนี้เป็นเรื่องยาก ต้องการคำใบ้?"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Bu oyunun zor olduğunu biliyoruz. Bir ipucu lazım mı?"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Chúng tôi biết game này rất khó. Cần một gợi ý?"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "我们知道这场比赛很难。需要提示？"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "我們知道這場比賽很難。需要提示？"; }
                return (input);
            }

            // Shortest keys in the switch. The match is still exact and case-sensitive, so "yes"
            // or "YES" is returned untranslated.
            case "Yes":
            {
                if (systemLanguage == SystemLanguage.German) { return "Ja"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "نعم فعلا"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "Sí"; }
                if (systemLanguage == SystemLanguage.French) { return "Oui"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Sì"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "כן"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "はい"; }
                if (systemLanguage == SystemLanguage.Korean) { return "예"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Ja"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Ja"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Tak"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Sim"; }
                if (systemLanguage == SystemLanguage.Russian) { return "да"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Ja"; }
                if (systemLanguage == SystemLanguage.Thai) { return "ใช่"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Evet"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Vâng"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "是"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "是"; }
                return (input);
            }
            // Spanish and Italian return "No", the same text as the key, so for those languages
            // the result matches the fallback.
            case "No":
            {
                if (systemLanguage == SystemLanguage.German) { return "Nein"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "لا"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "No"; }
                if (systemLanguage == SystemLanguage.French) { return "Non"; }
                if (systemLanguage == SystemLanguage.Italian) { return "No"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "לא"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "いいえ"; }
                if (systemLanguage == SystemLanguage.Korean) { return "아니"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Nee"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Nei"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Nie"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Não"; }
                if (systemLanguage == SystemLanguage.Russian) { return "нет"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Nej"; }
                if (systemLanguage == SystemLanguage.Thai) { return "ไม่"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Yok hayır"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Không"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "没有"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "沒有"; }
                return (input);
            }
            // The longest key, matched only on the full sentence pair with the same punctuation
            // and single spaces. A trailing space or newline added by the caller makes it fall
            // through to the final return and show in English.
            case "Do you like Gravity? Please help us to grow by giving us a good rating!":
            {
                if (systemLanguage == SystemLanguage.German) { return "Gefällt dir Gravity? Bitte hilf uns zu wachsen, indem du uns eine positve Bewertung gibst!"; }
                if (systemLanguage == SystemLanguage.Arabic) { return "هل تحب الجاذبية؟ يرجى مساعدتنا على النمو من خلال منحنا تصنيف جيد!"; }
                if (systemLanguage == SystemLanguage.Spanish) { return "¿Te gusta Gravity? ¡Ayúdenos a crecer dándonos una buena calificación!"; }
                if (systemLanguage == SystemLanguage.French) { return "Aimez-vous Gravity? Aidez-nous à grandir en nous donnant une bonne note!"; }
                if (systemLanguage == SystemLanguage.Italian) { return "Ti piace Gravity? Per favore aiutaci a crescere dandoci una buona valutazione!"; }
                if (systemLanguage == SystemLanguage.Hebrew) { return "האם אתה אוהב כוח משיכה? אנא עזור לנו לגדול על ידי נותן לנו דירוג טוב!"; }
                if (systemLanguage == SystemLanguage.Japanese) { return "重力が好きですか？私たちに良い評価を与えて成長してください！"; }
                if (systemLanguage == SystemLanguage.Korean) { return "중력을 좋아하니? 우리에게 좋은 평가를 해주어 성장하도록 도와주세요!"; }
                if (systemLanguage == SystemLanguage.Dutch) { return "Vind je Gravity leuk? Help ons alstublieft om te groeien door ons een goede beoordeling te geven!"; }
                if (systemLanguage == SystemLanguage.Norwegian) { return "Liker du Gravity? Vennligst hjelp oss å vokse ved å gi oss en god vurdering!"; }
                if (systemLanguage == SystemLanguage.Polish) { return "Czy lubisz Gravity? Pomóż nam się rozwijać, dając nam dobrą ocenę!"; }
                if (systemLanguage == SystemLanguage.Portuguese) { return "Você gosta de Gravity? Por favor, ajude-nos a crescer, dando-nos uma boa classificação!"; }
                if (systemLanguage == SystemLanguage.Russian) { return "Вам нравится Gravity? Пожалуйста, помогите нам расти, давая нам хорошую оценку!"; }
                if (systemLanguage == SystemLanguage.Swedish) { return "Gillar du Gravity? Snälla hjälp oss att växa genom att ge oss ett bra betyg!"; }
                if (systemLanguage == SystemLanguage.Thai) { return "คุณชอบ Gravity? โปรดช่วยให้เราเติบโตด้วยการให้คะแนนที่ดีแก่เรา!"; }
                if (systemLanguage == SystemLanguage.Turkish) { return "Gravity hoşunuza gitti mi? Bize iyi bir derece vererek büyümeye yardımcı olun!"; }
                if (systemLanguage == SystemLanguage.Vietnamese) { return "Bạn có thích Gravity? Hãy giúp chúng tôi phát triển bằng cách cho chúng tôi một đánh giá tốt!"; }
                if (systemLanguage == SystemLanguage.ChineseSimplified) { return "你喜欢Gravity吗？请给我们一个好的评价帮助我们成长！"; }
                if (systemLanguage == SystemLanguage.ChineseTraditional) { return "你喜歡Gravity嗎？請給我們一個好的評價幫助我們成長！"; }
                // Fallback for this key: the English prompt is returned as given.
                return (input);
            }
        }
        // Reached only when the argument matches none of the case labels, because each case block
        // above returns on every path. The argument is handed back unchanged, so untranslated keys
        // and null both come back exactly as passed.
        return (input);
    }
}
