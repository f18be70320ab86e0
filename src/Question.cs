/*
 * Holds one question text together with its list of answer strings.
 */
using System.Collections.Generic;
public class Question {
    public string tQuestion;
    public List<string> tAnswer;
}
